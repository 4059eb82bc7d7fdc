<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="WC_BusStopSearchUI.ascx.cs" Inherits="BusMapProject.BUS.GUI.AdminPackage.WC_BusStopSearchUI" %>
<h3>Tìm trạm</h3>
<asp:TextBox ID="txtSearch" runat="server" /> <asp:Button ID="btnSearch" runat="server" Text="Tìm" />
<asp:SqlDataSource ID="dsStop" runat="server" ConnectionString="<%$ ConnectionStrings:BusMap %>" ProviderName="<%$ ConnectionStrings:BusMap.ProviderName %>"
    SelectCommand="SELECT id, name, address FROM BusStop WHERE name LIKE '%' || @text || '%' OR address LIKE '%' || @text || '%'">
    <SelectParameters><asp:ControlParameter Name="text" ControlID="txtSearch" PropertyName="Text" /></SelectParameters>
</asp:SqlDataSource>
<asp:GridView ID="gvStop" runat="server" DataSourceID="dsStop" AutoGenerateColumns="false" EnableViewState="false" EmptyDataText="Không tìm thấy trạm nào.">
    <Columns>
        <asp:HyperLinkField HeaderText="Tên trạm" DataTextField="name" DataNavigateUrlFields="id" DataNavigateUrlFormatString="DefaultA.aspx?StopID={0}" />
        <asp:BoundField HeaderText="Địa chỉ" DataField="address" />
    </Columns>
</asp:GridView>
