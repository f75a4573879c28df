#!/usr/bin/python3
# -*- coding: utf-8 -*-
"""patmap のサンプルデータ（patmap.db と MAP/ のシェープファイル）を作る。

使い方: /usr/bin/python3 make_sample_data.py   （どこから実行してもこのファイルの隣に書く）
必要なもの: python3 の sqlite3、Debian の python3-pyshp（apt-get install -y python3-pyshp）

統計テーブルのテーブル名・列名・色範囲は clsInfoMapDraw.cs のコンストラクタの表
（tMainTables）と MakeDefaultRanges のプリセットを読み込んで決める。
値は各項目の色範囲の境界に合わせて散らし、各列に欠損値の記号 '...' と '-' を1つずつ入れる。
"""
import math
import os
import re
import sqlite3

import shapefile

HERE = os.path.dirname(os.path.abspath(__file__))

# 支庁・郡の名前 → (ふりがな, ローマ字)
SHICHO = {'石狩支庁': ('いしかりしちょう', 'ishikari-shicho'), '上川支庁': ('かみかわしちょう', 'kamikawa-shicho'),
          '宗谷支庁': ('そうやしちょう', 'soya-shicho'), '根室支庁': ('ねむろしちょう', 'nemuro-shicho'),
          '大島支庁': ('おおしましちょう', 'oshima-shicho')}
GUN = {'石狩郡': ('いしかりぐん', 'ishikari-gun'), '上川郡': ('かみかわぐん', 'kamikawa-gun'),
       '西多摩郡': ('にしたまぐん', 'nishitama-gun'), '足柄上郡': ('あしがらかみぐん', 'ashigarakami-gun')}

# 自治体: コード, 都道府県, 支庁, 郡, 市区町村, ふりがな, ローマ字, 区, 経度, 緯度, 半径[km], 表示レベル, 規模(0:大～8:小)
CITIES = [
    (1101, '北海道', '石狩支庁', '-', '札幌市', 'さっぽろし', 'sapporo-shi', '中央区', 141.320, 43.050, 2.2, 7, 1),
    (1102, '北海道', '石狩支庁', '-', '札幌市', 'さっぽろし', 'sapporo-shi', '北区', 141.345, 43.110, 2.2, 4, 1),
    (1103, '北海道', '石狩支庁', '-', '札幌市', 'さっぽろし', 'sapporo-shi', '東区', 141.385, 43.080, 2.2, 4, 1),
    (1104, '北海道', '石狩支庁', '-', '札幌市', 'さっぽろし', 'sapporo-shi', '白石区', 141.425, 43.040, 2.2, 4, 2),
    (1105, '北海道', '石狩支庁', '-', '札幌市', 'さっぽろし', 'sapporo-shi', '豊平区', 141.370, 43.020, 2.2, 4, 2),
    (1204, '北海道', '上川支庁', '-', '旭川市', 'あさひかわし', 'asahikawa-shi', '-', 142.370, 43.770, 8, 7, 0),
    (1214, '北海道', '宗谷支庁', '-', '稚内市', 'わっかないし', 'wakkanai-shi', '-', 141.670, 45.400, 7, 6, 4),
    (1217, '北海道', '石狩支庁', '-', '江別市', 'えべつし', 'ebetsu-shi', '-', 141.540, 43.100, 6, 5, 3),
    (1223, '北海道', '根室支庁', '-', '根室市', 'ねむろし', 'nemuro-shi', '-', 145.580, 43.330, 7, 6, 4),
    (1303, '北海道', '石狩支庁', '石狩郡', '当別町', 'とうべつちょう', 'tobetsu-cho', '-', 141.520, 43.230, 7, 4, 5),
    (1304, '北海道', '石狩支庁', '石狩郡', '新篠津村', 'しんしのつむら', 'shinshinotsu-mura', '-', 141.680, 43.210, 5, 3, 7),
    (1452, '北海道', '上川支庁', '上川郡', '鷹栖町', 'たかすちょう', 'takasu-cho', '-', 142.300, 43.900, 5, 3, 6),
    (1458, '北海道', '上川支庁', '上川郡', '東川町', 'ひがしかわちょう', 'higashikawa-cho', '-', 142.520, 43.700, 5, 3, 6),
    (1459, '北海道', '上川支庁', '上川郡', '美瑛町', 'びえいちょう', 'biei-cho', '-', 142.470, 43.590, 7, 4, 6),
    (13101, '東京都', '-', '-', '千代田区', 'ちよだく', 'chiyoda-ku', '-', 139.754, 35.694, 1.2, 5, 4),
    (13102, '東京都', '-', '-', '中央区', 'ちゅうおうく', 'chuo-ku', '-', 139.775, 35.672, 1.2, 5, 3),
    (13103, '東京都', '-', '-', '港区', 'みなとく', 'minato-ku', '-', 139.745, 35.655, 1.2, 5, 2),
    (13104, '東京都', '-', '-', '新宿区', 'しんじゅくく', 'shinjuku-ku', '-', 139.705, 35.695, 1.5, 6, 1),
    (13105, '東京都', '-', '-', '文京区', 'ぶんきょうく', 'bunkyo-ku', '-', 139.750, 35.722, 1.2, 5, 2),
    (13113, '東京都', '-', '-', '渋谷区', 'しぶやく', 'shibuya-ku', '-', 139.700, 35.660, 1.5, 5, 2),
    (13201, '東京都', '-', '-', '八王子市', 'はちおうじし', 'hachioji-shi', '-', 139.320, 35.660, 6, 8, 0),
    (13202, '東京都', '-', '-', '三鷹市', 'みたかし', 'mitaka-shi', '-', 139.560, 35.685, 2.5, 6, 2),
    (13209, '東京都', '-', '-', '町田市', 'まちだし', 'machida-shi', '-', 139.440, 35.550, 4, 7, 0),
    (13303, '東京都', '-', '西多摩郡', '瑞穂町', 'みずほまち', 'mizuho-machi', '-', 139.355, 35.772, 2.5, 3, 5),
    (13305, '東京都', '-', '西多摩郡', '日の出町', 'ひのでまち', 'hinode-machi', '-', 139.260, 35.742, 2.5, 3, 5),
    (13361, '東京都', '大島支庁', '-', '大島町', 'おおしままち', 'oshima-machi', '-', 139.390, 34.740, 5, 5, 6),
    (13362, '東京都', '大島支庁', '-', '利島村', 'としまむら', 'toshima-mura', '-', 139.280, 34.520, 1.5, 3, 8),
    (14201, '神奈川県', '-', '-', '横須賀市', 'よこすかし', 'yokosuka-shi', '-', 139.672, 35.250, 5, 8, 0),
    (14204, '神奈川県', '-', '-', '鎌倉市', 'かまくらし', 'kamakura-shi', '-', 139.545, 35.325, 2.5, 6, 2),
    (14205, '神奈川県', '-', '-', '藤沢市', 'ふじさわし', 'fujisawa-shi', '-', 139.475, 35.360, 3, 7, 1),
    (14206, '神奈川県', '-', '-', '小田原市', 'おだわらし', 'odawara-shi', '-', 139.150, 35.255, 4, 7, 1),
    (14362, '神奈川県', '-', '足柄上郡', '大井町', 'おおいまち', 'oi-machi', '-', 139.160, 35.330, 2, 3, 5),
    (14363, '神奈川県', '-', '足柄上郡', '松田町', 'まつだまち', 'matsuda-machi', '-', 139.115, 35.375, 2, 3, 6),
    (14364, '神奈川県', '-', '足柄上郡', '山北町', 'やまきたまち', 'yamakita-machi', '-', 139.030, 35.400, 4, 3, 6),
    (47201, '沖縄県', '-', '-', '那覇市', 'なはし', 'naha-shi', '-', 127.680, 26.210, 3, 8, 1),
    (47207, '沖縄県', '-', '-', '石垣市', 'いしがきし', 'ishigaki-shi', '-', 124.160, 24.340, 5, 6, 4),
]
TOKYO_WARDS = (13100, 0)    # 東京特別区部（統計テーブルのみ）: コード, 規模

# 水域: 番号, 経度, 緯度, 半径[km]（支笏湖, 多摩湖, 芦ノ湖）
LAKES = [(1, 141.330, 42.770, 5), (2, 139.435, 35.765, 1), (3, 139.025, 35.205, 1.5)]


def read_item_table():
    """clsInfoMapDraw.cs から [(テーブル名, プリセット記号列)] と {記号: (除数, 境界値8個)} を読む。"""
    src = open(os.path.join(HERE, 'clsInfoMapDraw.cs'), encoding='utf-8').read()
    tables = []
    for name, expr in re.findall(r'\{ "(\w+テーブル)",\s*(.+?) \},', src):
        rep = re.search(r'Repeat\("(\w+)", (\d+)\)', expr)
        tables.append((name, rep.group(1) * int(rep.group(2)) if rep else ''.join(re.findall(r'"(\w+)"', expr))))
    presets = {}
    for key, div, start, step in re.findall(
            r"case '(\w)': tDiv = (\d+);\s+tStart = (\d+);\s+tStep = (\d+);", src):
        start, step = int(start), int(step)
        presets[key] = (int(div), [start * m if step == 0 else start + step * i
                                   for i, m in enumerate((1, 2, 5, 10, 20, 50, 100, 200))])
    return tables, presets


def sample_value(div, b, slot, h):
    """色範囲 slot（0:b7以上, 1～7:b(7-slot)～b(8-slot)-1, 8:b0-1以下）に入る値を文字列で返す。"""
    lo, hi = (b[7], 3 * b[7] - 2 * b[6]) if slot == 0 else (0, b[0] - 1) if slot == 8 else (b[7 - slot], b[8 - slot] - 1)
    v = lo + h % (hi - lo + 1)
    return str(v) if div == 1 else '%.*f' % (len(str(div)) - 1, v / div)


def make_db(tables, presets):
    path = os.path.join(HERE, 'patmap.db')
    if os.path.exists(path):
        os.remove(path)
    db = sqlite3.connect(path)
    cols = ['KEN_NAME', 'SHICHO_NAME', 'SHICHO_FURI', 'SHICHO_RUBY', 'GUN_NAME', 'GUN_FURI', 'GUN_RUBY',
            'CITY_NAME', 'CITY_FURI', 'CITY_RUBY', 'KU_NAME']
    db.execute('CREATE TABLE 自治体テーブル (CITY_CODE INTEGER PRIMARY KEY, %s)' % ', '.join(c + ' TEXT' for c in cols))
    for code, ken, shicho, gun, city, furi, ruby, ku, *_ in CITIES:
        sf, sr = SHICHO.get(shicho, ('-', '-'))
        gf, gr = GUN.get(gun, ('-', '-'))
        db.execute('INSERT INTO 自治体テーブル VALUES (%s)' % ', '.join('?' * 12),
                   (code, ken, shicho, sf, sr, gun, gf, gr, city, furi, ruby, ku))

    rows = [(c[0], c[-1]) for c in CITIES] + [TOKYO_WARDS]
    n = len(rows)
    col_no = 0                                  # 全項目通しの列番号（値を散らすため）
    for name, keys in tables:
        names = ['COL%03d' % i for i in range(len(keys))]
        db.execute('CREATE TABLE %s (CITY_CODE INTEGER PRIMARY KEY, %s)' % (name, ', '.join(c + ' TEXT' for c in names)))
        data = [[code] for code, _ in rows]
        for key in keys:
            div, b = presets[key]
            for r, (code, size) in enumerate(rows):
                if div == 1:                    # 件数・金額は規模に沿わせる
                    slot = min(8, max(0, size + col_no % 3 - 1))
                else:                           # 比率・密度などは散らす
                    slot = (r * 5 + col_no * 3) % 9
                data[r].append(sample_value(div, b, slot, r * 7919 + col_no * 104729))
            m1 = (col_no * 7 + 3) % n           # 欠損値の記号
            m2 = (col_no * 11 + 8) % n
            data[m1][-1] = '...'
            data[m2 if m2 != m1 else (m2 + 1) % n][-1] = '-'
            col_no += 1
        db.executemany('INSERT INTO %s VALUES (%s)' % (name, ', '.join('?' * (len(keys) + 1))), data)
    db.commit()
    db.execute('VACUUM')
    db.close()


def hexagon(lon, lat, r_km):
    """中心と半径[km]から時計回りの六角形（閉じたリング）を作る。"""
    dy = r_km / 111.0
    dx = dy / math.cos(math.radians(lat))
    ring = [(round(lon + dx * math.cos(math.radians(a)), 6), round(lat + dy * math.sin(math.radians(a)), 6))
            for a in range(90, -270, -60)]
    return ring + ring[:1]


def write_shp(name, fields, items):
    os.makedirs(os.path.join(HERE, 'MAP'), exist_ok=True)
    base = os.path.join(HERE, 'MAP', name)
    w = shapefile.Writer(base, shapeType=shapefile.POLYGON)
    for f in fields:
        w.field(f, 'N', 9, 0)
    for rec, ring in items:
        w.poly([ring])
        w.record(*rec)
    w.close()
    with open(base + '.dbf', 'r+b') as f:      # 更新日を固定して毎回同じファイルにする
        f.seek(1)
        f.write(bytes([108, 1, 1]))


if __name__ == '__main__':
    make_db(*read_item_table())
    write_shp('bnda_1_1', ['F_CODE', 'LEV'], [((c[0], c[11]), hexagon(c[8], c[9], c[10])) for c in CITIES])
    write_shp('hydroa_1_1', ['ID'], [((i,), hexagon(lon, lat, r)) for i, lon, lat, r in LAKES])
