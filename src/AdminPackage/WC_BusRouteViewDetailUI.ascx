<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="WC_BusRouteViewDetailUI.ascx.cs" Inherits="BusMapProject.BUS.GUI.AdminPackage.WC_BusRouteViewDetailUI" %>
<h3>Chi tiết tuyến</h3>
<asp:SqlDataSource ID="dsRoute" runat="server" ConnectionString="<%$ ConnectionStrings:BusMap %>" ProviderName="<%$ ConnectionStrings:BusMap.ProviderName %>"
    SelectCommand="SELECT id, number, name FROM BusRoute WHERE id = @id">
    <SelectParameters><asp:QueryStringParameter Name="id" QueryStringField="RouteID" /></SelectParameters>
</asp:SqlDataSource>
<asp:DetailsView ID="dvRoute" runat="server" DataSourceID="dsRoute" EnableViewState="false" />
