<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="WC_GuideUI.ascx.cs" Inherits="BusMapProject.BUS.GUI.PCWebPackage.WC_GuideUI" %>
<h3>Hướng dẫn</h3>
<p>Chọn thẻ bản đồ để xem bản đồ; các nút + và - phóng to, thu nhỏ bản đồ.</p>
<p>Công cụ mặc định: mỗi lần nhấp vào bản đồ đặt một điểm đánh dấu tại đó và mở cửa sổ thông tin.</p>
<p>Công cụ tra cứu: nhấp vào bản đồ để vẽ một vòng tròn quanh điểm đã chọn và hiện các trạm nằm trong
vòng tròn. Khi phóng to hoặc thu nhỏ, vòng tròn và các trạm được vẽ lại theo mức phóng.</p>
