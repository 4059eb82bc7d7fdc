<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="WC_BusStopViewDetailUI.ascx.cs" Inherits="BusMapProject.BUS.GUI.AdminPackage.WC_BusStopViewDetailUI" %>
<h3>Chi tiết trạm</h3>
<asp:SqlDataSource ID="dsStop" runat="server" ConnectionString="<%$ ConnectionStrings:BusMap %>" ProviderName="<%$ ConnectionStrings:BusMap.ProviderName %>"
    SelectCommand="SELECT id, name, address FROM BusStop WHERE id = @id">
    <SelectParameters><asp:QueryStringParameter Name="id" QueryStringField="StopID" /></SelectParameters>
</asp:SqlDataSource>
<asp:DetailsView ID="dvStop" runat="server" DataSourceID="dsStop" EnableViewState="false" />
