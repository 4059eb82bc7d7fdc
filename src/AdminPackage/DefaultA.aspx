<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="DefaultA.aspx.cs" Inherits="BusMapProject.BUS.GUI.AdminPackage.DefaultA" %>

<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title>Quản trị bản đồ xe buýt</title>
</head>
<body>
    <form id="form1" runat="server">
        <h2>Quản trị bản đồ xe buýt</h2>
    </form>
</body>
</html>
