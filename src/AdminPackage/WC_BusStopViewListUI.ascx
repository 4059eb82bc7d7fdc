<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="WC_BusStopViewListUI.ascx.cs" Inherits="BusMapProject.BUS.GUI.AdminPackage.WC_BusStopViewListUI" %>
<h3>Danh sách trạm</h3>
<asp:SqlDataSource ID="dsStop" runat="server" ConnectionString="<%$ ConnectionStrings:BusMap %>" ProviderName="<%$ ConnectionStrings:BusMap.ProviderName %>"
    SelectCommand="SELECT id, name, address FROM BusStop ORDER BY id" />
<asp:GridView ID="gvStop" runat="server" DataSourceID="dsStop" AutoGenerateColumns="false" EnableViewState="false">
    <Columns>
        <asp:HyperLinkField HeaderText="Tên trạm" DataTextField="name" DataNavigateUrlFields="id" DataNavigateUrlFormatString="DefaultA.aspx?StopID={0}" />
        <asp:BoundField HeaderText="Địa chỉ" DataField="address" />
    </Columns>
</asp:GridView>
