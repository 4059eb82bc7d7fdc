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
    site = spawn('./start', { cwd: __dirname + '/..', env: { ...process.env, PORT: port }, stdio: ['ignore', 'pipe', 'inherit'] });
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
