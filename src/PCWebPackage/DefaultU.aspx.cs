/*
 * Renders a map page whose client script is built as a string on the server and chosen by a
 * session mode. Each load fills _Point with 1000 random coordinates, then JScriptExec reads
 * Session["ToolBox"] and registers InitilizeMap's output for the "lookup" or "default" mode. The
 * two image-button handlers change that session value and redirect. In lookup mode the points are
 * written into the script, so the browser can draw a circle where the user clicks and mark the
 * points inside it.
 */
using System;
using System.Collections;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;

namespace BusMapProject.BUS.GUI.PCWebPackage
{
    public partial class DefaultU : System.Web.UI.Page
    {
        #region Private variables
        /// <summary>
        /// Starts empty on every request, because ASP.NET creates a new page instance each time;
        /// InitilizeMap writes these cPoint objects into the lookup script.
        /// </summary>
        private System.Collections.ArrayList _Point = new ArrayList();
        #endregion
        /// <summary>
        /// Runs on postbacks too, so the script is registered before any click handler changes the
        /// mode; the handlers redirect to make the new mode take effect.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {            
            #region Begin Create Marker
            //Call Marker        
            this.JScriptExec();
            //End create marker
            #endregion
        }
        protected void LookUp_Click(object sender, ImageClickEventArgs e)
        {
            // The mode is kept in session state so that it survives the redirect; JScriptExec
            // reads it on the next request.
            Session["ToolBox"] = "lookup";
            // Page_Load already registered a script for the old mode before this handler ran, so
            // redirecting to the same URL starts a fresh request whose Page_Load sees "lookup".
            Response.Redirect(System.Web.HttpContext.Current.Request.Url.AbsoluteUri);
        }
        protected void Default_Click(object sender, ImageClickEventArgs e)
        {
            // "default" matches the same branch in JScriptExec that handles a missing or empty
            // value.
            Session["ToolBox"] = "default";
            Response.Redirect(System.Web.HttpContext.Current.Request.Url.AbsoluteUri);
        }
        public void JScriptExec()
        {
            //Create a sample points by random point
            Random Randomer = new Random();
            //Rand point

            #region Begin Create Random Point
            for (int i = 0; i < 1000; i++)
            {   //Khởi tọa 1000 điểm ngẫu nhiên.
                // NextDouble returns a value in [0,1), so X falls in [37,38) and Y in [-123,-122),
                // a box around the map's starting center of 37.4419, -122.1419.
                _Point.Add(new cPoint(37 + Randomer.NextDouble(), -123 + Randomer.NextDouble()));
            }   //End of Random point
            #endregion

            #region Begin Call Event Initialmap
            // The as cast gives null for a missing key or a non-string value, and the second
            // branch treats null as default.
            string strToolBox=(Session["ToolBox"] as string);
            if (strToolBox == "lookup")
            {
                ClientScript.RegisterClientScriptBlock(this.GetType(), "InitializeMap", InitilizeMap("lookup"));
            }
            else if ((strToolBox == "") || (strToolBox == null) || (strToolBox == "default"))
            {
                // Both branches use the key "InitializeMap", so at most one map script is
                // registered. A mode string other than lookup, default, empty or null registers no
                // script at all.
                ClientScript.RegisterClientScriptBlock(this.GetType(), "InitializeMap", InitilizeMap("default"));
            }
            #endregion
        }
        /// <summary>
        /// Thiết lập tải các sự kiện với bản đồ ( toolbox mặc định có passing tham số truyền vào) và hiện thông tin trạm có nút
        /// </summary>
        public string InitilizeMap(string strToolBox)
        {
            //Begin Event
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("<script>");

            #region Begin Built function Toolbox Lookup               
            // Any argument other than "lookup" or "default" yields an empty script element.
            if (strToolBox == "lookup")
            {
                // drawCircle turns a radius in miles into degrees: radius / 3963 * r2d is the
                // latitude offset, and dividing that by cos(lat) gives the wider longitude offset.
                // For example, 1 mile at latitude 37.44 gives about 0.01446 degrees of latitude
                // and 0.01821 of longitude. The loop makes 66 vertices with theta running from 0
                // past 2π, so vertex 64 closes the ring on vertex 0. _circleradius is the squared
                // degree distance to vertex 0, which sits at theta 0, so it equals circleLng
                // squared, about 0.000332 here. clearOverlays removes earlier circles and markers
                // before the new polygon is added.
                sb.Append(@"
                var _map;
                var centerLatitude = 10.779622500015304;
                var centerLongitude = 106.68488502502441;
                var startZoom = 13;
                var _BusCoorX = new Array();
                var _BusCoorY = new Array();
                var _BusCoorIndex=0;
                var points = 64; //64 point to draw a circle
                var _radius = 1; // radius dùng để tính tỷ lệ
                var _offset = 0.0113155;
                var _lat;
                var _lng;
                var _zoomlevel;
                var _deviation = 1; // phương sai khoảng cách từ tâm ra biên của các level
                var chkDrawLayer = 0; //Kiểm tra đã vẽ circle chưa
                var _distanceatlevel13 = 0.087890625; // This is the distance from the center to the left edge in degrees at zoom level 13.
                var _circleradius;  // radius thực
                var d2r = Math.PI / 180;   // degrees to radians: 1 rad = ? độ
                var r2d = 180 / Math.PI;   // radians to degrees: 1 độ = ? rad
                var EarthsRadius = 3963; // 3963 is the radius of the earth in miles

                function drawCircle(radius, points, lat, lng, map) {

                    var circleLat = (radius / EarthsRadius) * r2d;
                    var circleLng = circleLat / Math.cos(lat * d2r);
                    var mapCordinates = new Array();
                    for (var i = 0; i < (points + 2); i++) {
                        var theta = Math.PI * (i / (points / 2));
                        var vertexLng = lng + (circleLng * Math.cos(theta));
                        var vertexLat = lat + (circleLat * Math.sin(theta));
                        mapCordinates.push(new GLatLng(vertexLat, vertexLng));
                    }
                    //Tính circle radius
                    _circleradius = (mapCordinates[0].lat() - lat) * (mapCordinates[0].lat() - lat) + (mapCordinates[0].lng() - lng) * (mapCordinates[0].lng() - lng);

                    map.clearOverlays(circle);
                    var circle = new GPolygon(mapCordinates, '#6671FA', 1, 1, '#B5C8EF', 0.5);
                    map.addOverlay(circle);
                    chkDrawLayer = 1;
                }

                function loadPoints()
                {");

                // loadPoints gets one pair of array assignments per point, so its size grows with
                // _Point: 1000 points give 2000 assignments. idx starts at 0, so the script's
                // array indices match the list order.
                int idx = 0;
                foreach (cPoint cpoint in _Point)
                {
                    // Coordinates go out as quoted strings and JavaScript converts them to numbers
                    // when subtracting. They are written in the invariant culture, since a comma
                    // decimal separator from the server culture would give NaN.
                    sb.Append("_BusCoorX[" + idx + "]='" + cpoint.X.ToString(System.Globalization.CultureInfo.InvariantCulture) + "';");
                    sb.Append("_BusCoorY[" + idx + "]='" + cpoint.Y.ToString(System.Globalization.CultureInfo.InvariantCulture) + "';");
                    idx++;
                }
                
                // idx now equals the point count, 1000, which becomes the loop bound in
                // showMarkerWithinCircle. The click handler divides the map's half-width by
                // 0.087890625, the half-width the script assumes for zoom 13, and scales the
                // 1-mile radius by that ratio. At zoom 14 the half-width halves, so the radius
                // becomes 0.5 miles and the circle keeps its on-screen size. drawCircle runs first
                // because it sets _circleradius and clears overlays; run the other way round, the
                // new markers would be wiped and tested against an old radius. zoomend redraws
                // only after a click has set _lat and _lng, which chkDrawLayer records.
                sb.Append(@"_BusCoorIndex=" + idx + @"
                }

                function showMarkerWithinCircle(pointX,pointY,pointIndex,lat, lon, map, circleradius) {
                for (var i = 0; i < pointIndex; i++) {
                        var checkCordinate = (pointX[i] - lat) * (pointX[i] - lat) + (pointY[i] - lon) * (pointY[i] - lon);
                        if (checkCordinate < circleradius) {
                            var newlatlng = new GLatLng(pointX[i], pointY[i]);
                            var marker = new GMarker(newlatlng)
                            map.addOverlay(marker);
                        } //end if
                    } //end for
                }

                function initialize() {
                    //Check Browser
                    if (GBrowserIsCompatible()) {
                        //Create a Map
                        _map = new GMap2(document.getElementById('mapDiv'));
                        var location = new GLatLng(37.4419, -122.1419);
                        _map.setCenter(location, startZoom);
                        _map.setUIToDefault();
                        loadPoints();
                    }

                    //Draw Circle
                    GEvent.addListener(_map, 'click', function (overlay, latlng) {
                        _lat = latlng.lat();
                        _lng = latlng.lng();
                        var w = _map.getBounds().getSouthWest().lng(); //Lấy tọa độ lng của vùng biên bản đồ
                        var centerLng = _map.getCenter().lng(); // Lấy tọa độ lng ở giữa của bản đồ
                        var distance = centerLng - w; // Lấy khoảng cách từ giữa --> biên
                        _deviation = distance / _distanceatlevel13; // Tính tỷ lệ từ giữa ra biên
                        //Khi zoom tăng tên thì distance sẽ nhỏ xuống, ng lại tăng lên khi zoom nhỏ xuống
                        //alert(ylevel);

                        drawCircle(_radius * _deviation, points, _lat, _lng, _map);
                        showMarkerWithinCircle(_BusCoorX,_BusCoorY,_BusCoorIndex, _lat, _lng, _map, _circleradius);
                    });

                    //zoom change
                    GEvent.addListener(_map, 'zoomend', function (oldLevel, newLevel) {
                        _zoomlevel = newLevel;
                        if (chkDrawLayer == 1) {
                            var w = _map.getBounds().getSouthWest().lng(); //Lấy tọa độ lng của vùng biên bản đồ
                            var centerLng = _map.getCenter().lng(); // Lấy tọa độ lng ở giữa của bản đồ
                            var distance = centerLng - w; // Lấy khoảng cách từ giữa --> biên
                            _deviation = distance / _distanceatlevel13; // Tính tỷ lệ từ giữa ra biên
                            //Khi zoom tăng tên thì distance sẽ nhỏ xuống, ng lại tăng lên khi zoom nhỏ xuống
                            drawCircle(_radius * _deviation, points, _lat, _lng, _map);
                            showMarkerWithinCircle(_BusCoorX,_BusCoorY,_BusCoorIndex, _lat, _lng, _map, _circleradius);
                        }
                    });
                } //end function

                window.onload = initialize;
                window.onunload = GUnload;
            ");
            }
            #endregion

            #region Begin Built function Default Toolbox
            else if (strToolBox == "default")
            {
                // This initialize centers the map at 37.4419, -122.1419 with zoom 13 and adds two
                // click listeners that both fire on each click: one drops a marker at the clicked
                // point and the other opens an info window there.
                sb.Append(@"
                    var centerLatitude = 10.779622500015304;
                    var centerLongitude = 106.68488502502441;
                    var startZoom = 13;
                    var map;
                    function initialize() {
                        //Check Browser
                        if (GBrowserIsCompatible()) {
                            //Create a Map
                            map = new GMap2(document.getElementById('mapDiv'));
                            var location = new GLatLng(37.4419, -122.1419);
                            map.setCenter(location, startZoom);
                            map.setUIToDefault();
                        }
                            //allow the user to click the map to create a marker
                            GEvent.addListener(map, 'click', function (overlay, latlng) {
                                var marker = new GMarker(latlng);
                                map.addOverlay(marker);
                            });
                            GEvent.addListener(map, 'click', function (overlay, latlng) {
                                map.openInfoWindow(latlng, document.createTextNode('Test hiển thị!'));
                            });
                        }    
                ");
            }
            #endregion

            // The three-argument RegisterClientScriptBlock writes the string exactly as given, so
            // this method must supply the script tags itself.
            sb.Append("</script>");
            return sb.ToString();
            //End Event
        }//End InitilizeMap 
    }//End Default class
    #region Begin Create Node Random Coordinates
    /// <summary>
    /// Holds one generated coordinate; the lookup script compares X with the clicked latitude and Y
    /// with the longitude.
    /// </summary>
    class cPoint
    {
        #region Private variables
        private double _x;
        private double _y;
        #endregion
        public double X
        {
            //set and get value
            get { return _x; }
            set { _x = value; }
        }
        public double Y
        {
            //set and get value
            get { return _y; }
            set { _y = value; }
        }
        public cPoint(double x, double y)
        {
            _x = x;
            _y = y;
        }
    }
    #endregion
}
