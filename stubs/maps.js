// Stand-in for the Google Maps JavaScript API v2, which can't be had here (no network; the service
// is retired). It holds only the members that DefaultU's map scripts call: a plain map area (no
// tiles) in Web Mercator with 256-pixel tiles, a click that fires 'click' (overlay, latlng) with
// the point under the pointer, zoom buttons that fire 'zoomend' (oldLevel, newLevel), and markers,
// polygons and an info window drawn where their coordinates fall.
function GBrowserIsCompatible() { return true; }

function GLatLng(lat, lng) { this._lat = Number(lat); this._lng = Number(lng); }
GLatLng.prototype.lat = function () { return this._lat; };
GLatLng.prototype.lng = function () { return this._lng; };

var GEvent = {
    addListener: function (source, name, handler) {
        source._listeners = source._listeners || {};
        (source._listeners[name] = source._listeners[name] || []).push(handler);
    },
    trigger: function (source, name) {
        var args = Array.prototype.slice.call(arguments, 2);
        ((source._listeners || {})[name] || []).forEach(function (h) { h.apply(source, args); });
    }
};

function GUnload() { }

// World pixel of a point at a zoom level, and back.
function _gWorld(latlng, zoom) {
    var size = 256 * Math.pow(2, zoom), s = Math.sin(latlng.lat() * Math.PI / 180);
    return { x: (latlng.lng() + 180) / 360 * size,
             y: (0.5 - Math.log((1 + s) / (1 - s)) / (4 * Math.PI)) * size };
}
function _gLatLng(x, y, zoom) {
    var size = 256 * Math.pow(2, zoom), n = Math.PI - 2 * Math.PI * y / size;
    return new GLatLng(180 / Math.PI * Math.atan(Math.sinh(n)), x / size * 360 - 180);
}

function GMap2(div) {
    var map = this;
    this._div = div;
    this._overlays = [];
    this._info = null;
    div.style.position = 'relative';
    div.style.overflow = 'hidden';
    this._layer = div.appendChild(document.createElement('div'));
    div.addEventListener('click', function (e) {
        if (e.target.tagName == 'BUTTON') return;
        var r = div.getBoundingClientRect();
        GEvent.trigger(map, 'click', null, map._fromPixel(e.clientX - r.left, e.clientY - r.top));
    });
}
GMap2.prototype._fromPixel = function (x, y) {
    var c = _gWorld(this._center, this._zoom);
    return _gLatLng(c.x + x - this._div.clientWidth / 2, c.y + y - this._div.clientHeight / 2, this._zoom);
};
GMap2.prototype._toPixel = function (latlng) {
    var c = _gWorld(this._center, this._zoom), p = _gWorld(latlng, this._zoom);
    return { x: p.x - c.x + this._div.clientWidth / 2, y: p.y - c.y + this._div.clientHeight / 2 };
};
GMap2.prototype.setCenter = function (latlng, zoom) {
    this._center = latlng;
    this._zoom = zoom;
    this._redraw();
};
GMap2.prototype.getCenter = function () { return this._center; };
GMap2.prototype.getBounds = function () {
    var sw = this._fromPixel(0, this._div.clientHeight);
    return { getSouthWest: function () { return sw; } };
};
GMap2.prototype.setUIToDefault = function () {
    var map = this;
    [['+', 'Zoom in', 1], ['-', 'Zoom out', -1]].forEach(function (b, i) {
        var button = map._div.appendChild(document.createElement('button'));
        button.type = 'button';
        button.textContent = b[0];
        button.title = b[1];
        button.style.cssText = 'position:absolute;left:8px;z-index:2;top:' + (8 + 28 * i) + 'px';
        button.addEventListener('click', function () {
            var old = map._zoom;
            map.setCenter(map._center, old + b[2]);
            GEvent.trigger(map, 'zoomend', old, map._zoom);
        });
    });
};
GMap2.prototype.addOverlay = function (overlay) {
    this._overlays.push(overlay);
    this._redraw();
};
GMap2.prototype.clearOverlays = function () {
    this._overlays = [];
    this._redraw();
};
GMap2.prototype.openInfoWindow = function (latlng, node) {
    this._info = { latlng: latlng, node: node };
    this._redraw();
};
GMap2.prototype._redraw = function () {
    var map = this, layer = this._layer;
    layer.innerHTML = '';
    this._overlays.forEach(function (o) { layer.appendChild(o._draw(map)); });
    if (this._info) {
        var box = this._place(document.createElement('div'), this._info.latlng, 'ginfowindow');
        box.style.cssText += ';background:#fff;border:1px solid #888;padding:4px;transform:translate(-50%,-100%)';
        box.appendChild(this._info.node);
        layer.appendChild(box);
    }
};
GMap2.prototype._place = function (el, latlng, className) {
    var p = this._toPixel(latlng);
    el.className = className;
    el.style.cssText = 'position:absolute;pointer-events:none;left:' + p.x + 'px;top:' + p.y + 'px';
    el.setAttribute('data-lat', latlng.lat());
    el.setAttribute('data-lng', latlng.lng());
    return el;
};

function GMarker(latlng) { this._latlng = latlng; }
GMarker.prototype._draw = function (map) {
    var el = map._place(document.createElement('div'), this._latlng, 'gmarker');
    el.style.cssText += ';width:10px;height:10px;margin:-5px;border-radius:5px;background:#d22';
    return el;
};

function GPolygon(latlngs, strokeColor, strokeWeight, strokeOpacity, fillColor, fillOpacity) {
    this._latlngs = latlngs;
    this._style = 'stroke:' + strokeColor + ';stroke-width:' + strokeWeight + ';stroke-opacity:' + strokeOpacity
        + ';fill:' + fillColor + ';fill-opacity:' + fillOpacity;
}
GPolygon.prototype._draw = function (map) {
    var ns = 'http://www.w3.org/2000/svg', svg = document.createElementNS(ns, 'svg');
    var polygon = svg.appendChild(document.createElementNS(ns, 'polygon'));
    svg.setAttribute('class', 'gpolygon');
    svg.setAttribute('style', 'position:absolute;left:0;top:0;width:100%;height:100%;pointer-events:none');
    polygon.setAttribute('style', this._style);
    polygon.setAttribute('points', this._latlngs.map(function (l) {
        var p = map._toPixel(l);
        return p.x + ',' + p.y;
    }).join(' '));
    return svg;
};
