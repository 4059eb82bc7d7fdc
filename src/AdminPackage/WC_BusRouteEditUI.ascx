<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="WC_BusRouteEditUI.ascx.cs" Inherits="BusMapProject.BUS.GUI.AdminPackage.WC_BusRouteEditUI" %>
<h3>Sửa tuyến</h3>
<asp:SqlDataSource ID="dsRoute" runat="server" ConnectionString="<%$ ConnectionStrings:BusMap %>" ProviderName="<%$ ConnectionStrings:BusMap.ProviderName %>"
    SelectCommand="SELECT id, number, name FROM BusRoute WHERE id = @id"
    UpdateCommand="UPDATE BusRoute SET number = @number, name = @name WHERE id = @id">
    <SelectParameters><asp:QueryStringParameter Name="id" QueryStringField="RouteID" /></SelectParameters>
</asp:SqlDataSource>
<asp:DetailsView ID="dvRoute" runat="server" DataSourceID="dsRoute" DataKeyNames="id" DefaultMode="Edit" AutoGenerateEditButton="true" />
