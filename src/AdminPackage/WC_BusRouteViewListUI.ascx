<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="WC_BusRouteViewListUI.ascx.cs" Inherits="BusMapProject.BUS.GUI.AdminPackage.WC_BusRouteViewListUI" %>
<h3>Danh sách tuyến</h3>
<asp:SqlDataSource ID="dsRoute" runat="server" ConnectionString="<%$ ConnectionStrings:BusMap %>" ProviderName="<%$ ConnectionStrings:BusMap.ProviderName %>"
    SelectCommand="SELECT id, number, name FROM BusRoute ORDER BY id" />
<asp:GridView ID="gvRoute" runat="server" DataSourceID="dsRoute" AutoGenerateColumns="false" EnableViewState="false">
    <Columns>
        <asp:HyperLinkField HeaderText="Số tuyến" DataTextField="number" DataNavigateUrlFields="id" DataNavigateUrlFormatString="DefaultA.aspx?RouteID={0}" />
        <asp:BoundField HeaderText="Tên tuyến" DataField="name" />
    </Columns>
</asp:GridView>
