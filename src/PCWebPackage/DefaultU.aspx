<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="DefaultU.aspx.cs" Inherits="BusMapProject.BUS.GUI.PCWebPackage.DefaultU" %>

<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title>Bản đồ xe buýt</title>
    <script type="text/javascript" src="<%= System.Configuration.ConfigurationManager.AppSettings["MapsApiScript"] %>"></script>
    <style type="text/css">
        #pnLeftMenu { float: left; width: 160px; }
        #pnLeftMenu input[type=image] { width: 32px; height: 32px; border: 1px solid #888; }
        #mapDiv { float: left; width: 1024px; height: 600px; background: #e8eef4; }
        #pnFootertd { clear: both; }
    </style>
</head>
<body onload="initialize()" onunload="GUnload()">
    <form id="form1" runat="server">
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
