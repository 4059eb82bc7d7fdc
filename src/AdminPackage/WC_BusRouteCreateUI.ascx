<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="WC_BusRouteCreateUI.ascx.cs" Inherits="BusMapProject.BUS.GUI.AdminPackage.WC_BusRouteCreateUI" %>
<h3>Thêm tuyến</h3>
<asp:SqlDataSource ID="dsRoute" runat="server" ConnectionString="<%$ ConnectionStrings:BusMap %>" ProviderName="<%$ ConnectionStrings:BusMap.ProviderName %>"
    InsertCommand="INSERT INTO BusRoute (number, name) VALUES (@number, @name)" />
<asp:DetailsView ID="dvRoute" runat="server" DataSourceID="dsRoute" DefaultMode="Insert" AutoGenerateInsertButton="true" AutoGenerateRows="false">
    <Fields>
        <asp:BoundField HeaderText="Số tuyến" DataField="number" />
        <asp:BoundField HeaderText="Tên tuyến" DataField="name" />
    </Fields>
</asp:DetailsView>
