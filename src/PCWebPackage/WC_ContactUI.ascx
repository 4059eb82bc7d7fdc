<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="WC_ContactUI.ascx.cs" Inherits="BusMapProject.BUS.GUI.PCWebPackage.WC_ContactUI" %>
<h3>Liên hệ</h3>
<p>Mọi câu hỏi và góp ý về bản đồ xe buýt xin gửi đến nhóm phát triển của trang qua người quản trị
trang web.</p>
