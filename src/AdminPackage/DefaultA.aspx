<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="DefaultA.aspx.cs" Inherits="BusMapProject.BUS.GUI.AdminPackage.DefaultA" %>
<%@ Register Src="WC_BusRouteCreateUI.ascx" TagPrefix="uc" TagName="WC_BusRouteCreateUI" %>
<%@ Register Src="WC_BusRouteViewListUI.ascx" TagPrefix="uc" TagName="WC_BusRouteViewListUI" %>
<%@ Register Src="WC_BusRouteViewDetailUI.ascx" TagPrefix="uc" TagName="WC_BusRouteViewDetailUI" %>
<%@ Register Src="WC_BusRouteEditUI.ascx" TagPrefix="uc" TagName="WC_BusRouteEditUI" %>
<%@ Register Src="WC_BusRouteSearchUI.ascx" TagPrefix="uc" TagName="WC_BusRouteSearchUI" %>
<%@ Register Src="WC_BusStopCreateUI.ascx" TagPrefix="uc" TagName="WC_BusStopCreateUI" %>
<%@ Register Src="WC_BusStopViewListUI.ascx" TagPrefix="uc" TagName="WC_BusStopViewListUI" %>
<%@ Register Src="WC_BusStopViewDetailUI.ascx" TagPrefix="uc" TagName="WC_BusStopViewDetailUI" %>
<%@ Register Src="WC_BusStopEditUI.ascx" TagPrefix="uc" TagName="WC_BusStopEditUI" %>
<%@ Register Src="WC_BusStopSearchUI.ascx" TagPrefix="uc" TagName="WC_BusStopSearchUI" %>

<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title>Quản trị bản đồ xe buýt</title>
</head>
<body>
    <form id="form1" runat="server">
        <h2>Quản trị bản đồ xe buýt</h2>
        <uc:WC_BusRouteCreateUI ID="routecreate" runat="server" />
        <uc:WC_BusRouteViewListUI ID="routeviewlist" runat="server" />
        <uc:WC_BusRouteViewDetailUI ID="routedetailed" runat="server" />
        <uc:WC_BusRouteEditUI ID="routedetailed_enable" runat="server" />
        <uc:WC_BusRouteSearchUI ID="routesearch" runat="server" />
        <uc:WC_BusStopCreateUI ID="stopcreate" runat="server" />
        <uc:WC_BusStopViewListUI ID="stopviewlist" runat="server" />
        <uc:WC_BusStopViewDetailUI ID="stopdetailed" runat="server" />
        <uc:WC_BusStopEditUI ID="stopdetailed_enable" runat="server" />
        <uc:WC_BusStopSearchUI ID="stopsearch" runat="server" />
    </form>
</body>
</html>
