<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="WC_MobileUI.ascx.cs" Inherits="BusMapProject.BUS.GUI.PCWebPackage.WC_MobileUI" %>
<h3>Di động</h3>
<p>Trang bản đồ xe buýt dùng được trên điện thoại di động: mở địa chỉ của trang bằng trình duyệt của
điện thoại. Bản đồ, hai công cụ và các thẻ thông tin hoạt động như trên máy tính; chạm vào bản đồ
thay cho nhấp chuột.</p>
