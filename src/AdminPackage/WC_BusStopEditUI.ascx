<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="WC_BusStopEditUI.ascx.cs" Inherits="BusMapProject.BUS.GUI.AdminPackage.WC_BusStopEditUI" %>
<h3>Sửa trạm</h3>
<asp:SqlDataSource ID="dsStop" runat="server" ConnectionString="<%$ ConnectionStrings:BusMap %>" ProviderName="<%$ ConnectionStrings:BusMap.ProviderName %>"
    SelectCommand="SELECT id, name, address FROM BusStop WHERE id = @id"
    UpdateCommand="UPDATE BusStop SET name = @name, address = @address WHERE id = @id">
    <SelectParameters><asp:QueryStringParameter Name="id" QueryStringField="StopID" /></SelectParameters>
</asp:SqlDataSource>
<asp:DetailsView ID="dvStop" runat="server" DataSourceID="dsStop" DataKeyNames="id" DefaultMode="Edit" AutoGenerateEditButton="true" />
