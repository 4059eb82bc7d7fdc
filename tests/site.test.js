// End-to-end tests of the jobs: the site as ./start serves it on 127.0.0.1, driven in Debian's Chromium.
const { test, before, after } = require('node:test');
const assert = require('node:assert');
const { spawn } = require('node:child_process');
const { chromium } = require('playwright-core');

const port = 8097;
const base = `http://127.0.0.1:${port}`;
const mapPage = base + '/PCWebPackage/DefaultU.aspx';
let site, browser;

before(async () => {
    // Vietnamese writes a decimal comma: the server runs in that culture, as the site's users would.
    site = spawn('./start', { cwd: __dirname + '/..', env: { ...process.env, PORT: port, LANG: 'vi_VN.UTF-8' }, stdio: ['ignore', 'pipe', 'inherit'] });
    await new Promise((resolve, reject) => {
        site.stdout.on('data', data => /Public map/.test(data) && resolve());
        site.on('exit', code => reject(new Error('start ended with ' + code)));
    });
    while (!(await fetch(mapPage).then(r => r.ok, () => false))) await new Promise(r => setTimeout(r, 500));
    browser = await chromium.launch({ executablePath: '/usr/bin/chromium', args: ['--no-sandbox', '--disable-gpu',
        '--disable-background-networking', '--disable-component-update', '--no-first-run', '--disable-sync'] });
});
after(async () => {
    await browser?.close();
    site.kill();
});

async function openPage(url) {
    const page = await browser.newPage({ viewport: { width: 1280, height: 800 } });
    await page.goto(url);
    return page;
}

// Clicks the map at (x, y) pixels from its top left corner.
async function clickMap(page, x, y) {
    const box = await page.locator('#mapDiv').boundingBox();
    await page.mouse.click(box.x + x, box.y + y);
    return box;
}

test('the map page opens at 37.4419, -122.1419, zoom 13; a click adds a marker and the info window', async () => {
    const page = await openPage(mapPage);
    const [lat, lng, halfSpan] = await page.evaluate(() =>
        [map.getCenter().lat(), map.getCenter().lng(), map.getCenter().lng() - map.getBounds().getSouthWest().lng()]);
    assert.deepStrictEqual([lat, lng], [37.4419, -122.1419]);
    assert.ok(Math.abs(halfSpan - 0.087890625) < 1e-9, 'zoom 13 over 1024 pixels');
    const clicks = [[300, 200], [700, 450]];
    for (const [x, y] of clicks) {
        const box = await clickMap(page, x, y);
        assert.strictEqual(await page.locator('.ginfowindow').innerText(), 'Test hiển thị!');
        const marker = await page.locator('.gmarker').last().boundingBox();
        assert.ok(Math.abs(marker.x + marker.width / 2 - box.x - x) <= 1 && Math.abs(marker.y + marker.height / 2 - box.y - y) <= 1);
    }
    assert.strictEqual(await page.locator('.gmarker').count(), 2);
    await page.close();
});

test('lookup shows exactly the sample points inside the circle, again after a zoom out; default brings back the info window', async () => {
    const page = await openPage(mapPage);
    await page.click('#lookup');
    await page.waitForFunction(() => window._BusCoorIndex === 1000);
    // The sample points inside the circle drawn at the last click, for the page's radius times `scale`.
    const view = scale => page.evaluate(scale => {
        const inside = [];
        for (let i = 0; i < _BusCoorIndex; i++)
            if ((_BusCoorX[i] - _lat) ** 2 + (_BusCoorY[i] - _lng) ** 2 < _circleradius * scale)
                inside.push(Number(_BusCoorX[i]) + ',' + Number(_BusCoorY[i]));
        const markers = [...document.querySelectorAll('.gmarker')].map(m => m.dataset.lat + ',' + m.dataset.lng);
        return { inside: inside.sort(), markers: markers.sort(), circles: document.querySelectorAll('.gpolygon').length };
    }, scale);
    // A click point with sample points in its circle and more in the twice as wide one of the next zoom out.
    let atClick;
    for (let i = 0; i < 45; i++) {
        await clickMap(page, 100 + 100 * (i % 9), 100 + 100 * Math.floor(i / 9));
        atClick = await view(1);
        if (atClick.inside.length > 0 && (await view(4)).inside.length > atClick.inside.length) break;
    }
    assert.ok(atClick.inside.length > 0);
    assert.deepStrictEqual(atClick.markers, atClick.inside);
    assert.strictEqual(atClick.circles, 1);
    await page.click('button[title="Zoom out"]');
    const zoomedOut = await view(1);
    assert.deepStrictEqual(zoomedOut.markers, zoomedOut.inside);
    assert.ok(zoomedOut.markers.length > atClick.markers.length);
    assert.strictEqual(zoomedOut.circles, 1);
    await page.click('#default');
    await page.waitForFunction(() => window.map && !window._BusCoorX);
    await clickMap(page, 500, 300);
    assert.strictEqual(await page.locator('.ginfowindow').innerText(), 'Test hiển thị!');
    assert.strictEqual(await page.locator('.gpolygon').count(), 0);
    await page.close();
});

test('the information tab shows Mobile, Guide and Contact one at a time; Đường đi goes back to the map', async () => {
    const page = await openPage(mapPage);
    const visible = async (...ids) => Promise.all(ids.map(id => page.isVisible('#' + id)));
    await page.click('#tt');
    assert.deepStrictEqual(await visible('pnLeftMenu2', 'pn_tabmenutt_hover', 'pn_tabmenutt', 'mapDiv', 'pnLeftMenu'),
        [true, true, false, false, false]);
    for (const [link, title] of [['lbtnDiDong2', 'Di động'], ['lbtnHuongDan2', 'Hướng dẫn'], ['lbtnLienHe2', 'Liên hệ']]) {
        await page.click('#' + link);
        assert.deepStrictEqual(await page.locator('h3:visible').allInnerTexts(), [title]);
    }
    await page.click('#lbtnDuongDi2');
    assert.deepStrictEqual(await visible('mapDiv', 'pnLeftMenu', 'pnFootertd', 'pn_tabmenutd_hover', 'pnLeftMenu2'),
        [true, true, true, true, false]);
    assert.strictEqual(await page.locator('h3:visible').count(), 0);
    await page.close();
});

// Opens DefaultA.aspx, which lands on LoginUI.aspx, and signs in with the given password.
async function signIn(password) {
    const page = await openPage(base + '/AdminPackage/DefaultA.aspx');
    assert.match(page.url(), /\/AdminPackage\/LoginUI\.aspx\?ReturnUrl=/);
    await page.fill('#Login1_UserName', 'admin');
    await page.fill('#Login1_Password', password);
    await page.click('#Login1_LoginButton');
    return page;
}

test('the admin page needs a sign-in: a wrong password fails, the right one reaches DefaultA.aspx', async () => {
    const wrong = await signIn('wrong');
    assert.match(wrong.url(), /LoginUI\.aspx/);
    assert.match(await wrong.innerText('form'), /Your login attempt was not successful/);
    await wrong.close();
    const right = await signIn('busmap');
    assert.match(right.url(), /\/AdminPackage\/DefaultA\.aspx$/);
    assert.strictEqual(await right.title(), 'Quản trị bản đồ xe buýt');
    await right.close();
});

// Signed in on DefaultA.aspx: creates two rows through <kind>create, checks <kind>viewlist, opens the
// first row, sets its column `column` to `value` through <kind>detailed_enable, then searches for it
// through <kind>search. The controls' grids are gv<Name>, their detail views dv<Name>.
async function adminJob(kind, Name, param, rows, column, value, part) {
    const page = await signIn('busmap');
    const load = action => Promise.all([page.waitForEvent('load'), action]);
    const text = id => page.innerText(`#${kind}${id}`);
    for (const row of rows) {
        for (const [i, cell] of row.entries()) await page.locator(`#${kind}create_dv${Name} input[type=text]`).nth(i).fill(cell);
        await load(page.click(`#${kind}create_dv${Name} >> text=Insert`));
    }
    for (const row of rows) for (const cell of row) assert.ok((await text(`viewlist_gv${Name}`)).includes(cell));
    await load(page.click(`#${kind}viewlist_gv${Name} a:text-is("${rows[0][0]}")`));
    assert.match(page.url(), new RegExp(`DefaultA\\.aspx\\?${param}=\\d+$`));
    for (const cell of rows[0]) assert.ok((await text(`detailed_dv${Name}`)).includes(cell));
    assert.strictEqual(await page.locator(`#${kind}detailed_dv${Name} input`).count(), 0);
    const edit = page.locator(`#${kind}detailed_enable_dv${Name} input[type=text]`);
    assert.deepStrictEqual(await edit.evaluateAll(inputs => inputs.map(input => input.value)), rows[0]);
    await edit.nth(column).fill(value);
    await load(page.click(`#${kind}detailed_enable_dv${Name} >> text=Update`));
    assert.ok((await text(`viewlist_gv${Name}`)).includes(value));
    assert.ok((await text(`detailed_dv${Name}`)).includes(value));
    const search = async words => {
        await page.fill(`#${kind}search_txtSearch`, words);
        await load(page.click(`#${kind}search_btnSearch`));
        return page.locator(`#${kind}search_gv${Name} tr`).allInnerTexts();
    };
    const found = await search(part);
    assert.strictEqual(found.length, 2);
    assert.ok(found[1].includes(value));
    assert.match((await search('không có ' + Date.now())).join(), /Không tìm thấy/);
    await page.close();
}

test('bus routes: create, list, open, edit and search', async () => {
    const tag = String(Date.now());
    await adminJob('route', 'Route', 'RouteID', [['A' + tag, 'Bến Thành - Chợ Lớn'], ['B' + tag, 'Sài Gòn - Thủ Đức']],
        1, 'Bến Thành - Suối Tiên ' + tag, 'Suối Tiên ' + tag);
});

test('bus stops: create, list, open, edit and search', async () => {
    const tag = String(Date.now());
    await adminJob('stop', 'Stop', 'StopID', [['Chợ Bến Thành ' + tag, 'Quận 1'], ['Nhà Văn hóa Thanh Niên ' + tag, 'Quận 1']],
        1, '4 Phạm Ngọc Thạch, Quận 1, ' + tag, 'Ngọc Thạch, Quận 1, ' + tag);
});
