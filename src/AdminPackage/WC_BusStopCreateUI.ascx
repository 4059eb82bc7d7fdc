<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="WC_BusStopCreateUI.ascx.cs" Inherits="BusMapProject.BUS.GUI.AdminPackage.WC_BusStopCreateUI" %>
<h3>Thêm trạm</h3>
<asp:SqlDataSource ID="dsStop" runat="server" ConnectionString="<%$ ConnectionStrings:BusMap %>" ProviderName="<%$ ConnectionStrings:BusMap.ProviderName %>"
    InsertCommand="INSERT INTO BusStop (name, address) VALUES (@name, @address)" />
<asp:DetailsView ID="dvStop" runat="server" DataSourceID="dsStop" DefaultMode="Insert" AutoGenerateInsertButton="true" AutoGenerateRows="false">
    <Fields>
        <asp:BoundField HeaderText="Tên trạm" DataField="name" />
        <asp:BoundField HeaderText="Địa chỉ" DataField="address" />
    </Fields>
</asp:DetailsView>
