<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="WC_BusRouteSearchUI.ascx.cs" Inherits="BusMapProject.BUS.GUI.AdminPackage.WC_BusRouteSearchUI" %>
<h3>Tìm tuyến</h3>
<asp:TextBox ID="txtSearch" runat="server" /> <asp:Button ID="btnSearch" runat="server" Text="Tìm" />
<asp:SqlDataSource ID="dsRoute" runat="server" ConnectionString="<%$ ConnectionStrings:BusMap %>" ProviderName="<%$ ConnectionStrings:BusMap.ProviderName %>"
    SelectCommand="SELECT id, number, name FROM BusRoute WHERE number LIKE '%' || @text || '%' OR name LIKE '%' || @text || '%'">
    <SelectParameters><asp:ControlParameter Name="text" ControlID="txtSearch" PropertyName="Text" /></SelectParameters>
</asp:SqlDataSource>
<asp:GridView ID="gvRoute" runat="server" DataSourceID="dsRoute" AutoGenerateColumns="false" EnableViewState="false" EmptyDataText="Không tìm thấy tuyến nào.">
    <Columns>
        <asp:HyperLinkField HeaderText="Số tuyến" DataTextField="number" DataNavigateUrlFields="id" DataNavigateUrlFormatString="DefaultA.aspx?RouteID={0}" />
        <asp:BoundField HeaderText="Tên tuyến" DataField="name" />
    </Columns>
</asp:GridView>
