<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="DefaultU.aspx.cs" Inherits="BusMapProject.BUS.GUI.PCWebPackage.DefaultU" %>
<%@ Register Src="WC_MobileUI.ascx" TagPrefix="uc" TagName="WC_MobileUI" %>
<%@ Register Src="WC_GuideUI.ascx" TagPrefix="uc" TagName="WC_GuideUI" %>
<%@ Register Src="WC_ContactUI.ascx" TagPrefix="uc" TagName="WC_ContactUI" %>

<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title>Bản đồ xe buýt</title>
    <script type="text/javascript" src="<%= System.Configuration.ConfigurationManager.AppSettings["MapsApiScript"] %>"></script>
    <style type="text/css">
        #pnLeftMenu { float: left; width: 160px; }
        #tabmenu div { display: inline-block; }
        #pnLeftMenu2 { float: left; width: 160px; }
        input[type=image] { width: 32px; height: 32px; border: 1px solid #888; }
        #mapDiv { float: left; width: 1024px; height: 600px; background: #e8eef4; }
        #pnFootertd { clear: both; }
    </style>
    <script type="text/javascript">
        // Tab switching on the client: 'map' shows the map view, any other name the information
        // view with that tab's content.
        function show(ids, on) {
            for (var i = 0; i < ids.length; i++) document.getElementById(ids[i]).style.display = on ? '' : 'none';
        }
        function showTab(tab) {
            var map = tab == 'map';
            show(['mapDiv', 'pnLeftMenu', 'pnFootertd', 'pn_tabmenutd_hover', 'pn_tabmenutt'], map);
            show(['pnLeftMenu2', 'pn_tabmenutd', 'pn_tabmenutt_hover', 'didong', 'huongdan', 'lienhe'], false);
            if (!map) show(['pnLeftMenu2', 'pn_tabmenutd', 'pn_tabmenutt_hover', tab], true);
            return false;
        }
    </script>
</head>
<body onload="initialize()" onunload="GUnload()">
    <form id="form1" runat="server">
        <div id="tabmenu">
            <asp:Panel ID="pn_tabmenutd" runat="server" style="display: none">
                <asp:ImageButton ID="td" runat="server" ImageUrl="~/images/td.gif" OnClientClick="return showTab('map')"
                    AlternateText="Bản đồ" ToolTip="Bản đồ" />
            </asp:Panel>
            <asp:Panel ID="pn_tabmenutd_hover" runat="server">
                <asp:ImageButton ID="td_hover" runat="server" ImageUrl="~/images/td_hover.gif" OnClientClick="return showTab('map')"
                    AlternateText="Bản đồ (đang chọn)" ToolTip="Bản đồ" />
            </asp:Panel>
            <asp:Panel ID="pn_tabmenutt" runat="server">
                <asp:ImageButton ID="tt" runat="server" ImageUrl="~/images/tt.gif" OnClientClick="return showTab('didong')"
                    AlternateText="Thông tin" ToolTip="Thông tin" />
            </asp:Panel>
            <asp:Panel ID="pn_tabmenutt_hover" runat="server" style="display: none">
                <asp:ImageButton ID="tt_hover" runat="server" ImageUrl="~/images/tt_hover.gif" OnClientClick="return showTab('didong')"
                    AlternateText="Thông tin (đang chọn)" ToolTip="Thông tin" />
            </asp:Panel>
        </div>
        <asp:Panel ID="pnLeftMenu2" runat="server" style="display: none">
            <asp:LinkButton ID="lbtnDuongDi2" runat="server" OnClientClick="return showTab('map')">Đường đi</asp:LinkButton><br />
            <asp:LinkButton ID="lbtnDiDong2" runat="server" OnClientClick="return showTab('didong')">Di động</asp:LinkButton><br />
            <asp:LinkButton ID="lbtnHuongDan2" runat="server" OnClientClick="return showTab('huongdan')">Hướng dẫn</asp:LinkButton><br />
            <asp:LinkButton ID="lbtnLienHe2" runat="server" OnClientClick="return showTab('lienhe')">Liên hệ</asp:LinkButton>
        </asp:Panel>
        <div id="didong" style="display: none"><uc:WC_MobileUI ID="tabdidong" runat="server" /></div>
        <div id="huongdan" style="display: none"><uc:WC_GuideUI ID="tabhuongdan" runat="server" /></div>
        <div id="lienhe" style="display: none"><uc:WC_ContactUI ID="tablienhe" runat="server" /></div>
        <asp:Panel ID="pnLeftMenu" runat="server">
            <asp:ImageButton ID="lookup" runat="server" ImageUrl="~/images/lookup.gif" OnClick="LookUp_Click"
                AlternateText="Tra cứu trạm quanh điểm chọn" ToolTip="Tra cứu trạm quanh điểm chọn" />
            <asp:ImageButton ID="default" runat="server" ImageUrl="~/images/default.gif" OnClick="Default_Click"
                AlternateText="Công cụ mặc định" ToolTip="Công cụ mặc định" />
            <br />
            <asp:Label ID="lblDistance" runat="server"></asp:Label>
        </asp:Panel>
        <div id="mapDiv"></div>
        <asp:Panel ID="pnFootertd" runat="server">Bản đồ xe buýt</asp:Panel>
    </form>
</body>
</html>
