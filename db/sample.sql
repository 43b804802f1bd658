-- Sample data to try the screen with: company 1, stores 1-3, multi-tax, settings (SNAME 999) and two products of store 1.
INSERT INTO TENPO VALUES (1, 1, '本店'), (1, 2, '駅前店'), (1, 3, '郊外店');
INSERT INTO SYSTM VALUES (1, 1);
INSERT INTO TAXMF VALUES (1, 1, '標準税率', 10, 10, 0, 1), (1, 2, '軽減税率', 8, 8, 0, 1);
INSERT INTO BUMON VALUES (1, 10, '食品', 2), (1, 20, '酒類', 1), (1, 30, '日用品', 1);
INSERT INTO CLASS VALUES (1, 101, '菓子'), (1, 201, 'ビール');
INSERT INTO MAKER VALUES (1, 1001, '山田製菓'), (1, 1002, '北国醸造');
INSERT INTO SIIRE VALUES (1, 501, '東京問屋'), (1, 502, '大阪商事'), (1, 503, '名古屋物産');
INSERT INTO TANTO VALUES (1, 1, '佐藤');
INSERT INTO SNAME (KAISYA, MAIN, SUB, NM) VALUES (1, 3, 1, '春夏'), (1, 3, 2, '秋冬'), (1, 4, 1, '特級'), (1, 5, 1, '本'), (1, 5, 2, 'ケース'),
  (1, 6, 1, 'S'), (1, 6, 2, 'M'), (1, 8, 1, '赤'), (1, 8, 2, '青'), (1, 99, 1, '定番'), (1, 99, 2, '季節品');
-- 999: settings. 32 history, 39 label print, 41 EOS auto code, 377 売価 tab, 451 CrossMall (VALUE2), 464 link (VALUE1 on, VALUE2 company, NM schema)
INSERT INTO SNAME (KAISYA, MAIN, SUB, NM, VALUE1, VALUE2, VALUE3) VALUES (1, 999, 32, '商品変更履歴', 1, 0, 0), (1, 999, 39, 'ラベル印刷', 1, 0, 0),
  (1, 999, 41, 'EOSコード自動', 1, 0, 0), (1, 999, 377, '売価タブ', 1, 0, 0), (1, 999, 451, 'CROSSMALL', 0, 1, 0), (1, 999, 464, 'link', 1, 1, 0);
INSERT INTO EOSCD VALUES (1, 1, 4901234567894, 501, 12);
INSERT INTO SYOHN SELECT 1, 1, 4901234567894, 'チョコレート', 'チョコレート', '50g', 101, 10, 1001, 200, 0, '', 0, 1, 1, 0, 0, 0, 0, 0, 10, 0, 0, 501,
  216, 200, 108, 100, 0, 0, 0, 0, 2, 0, 2, 0, 0, '', '', '', 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, '', '', 0, 0, '', '', 0;
INSERT INTO SYOHN SELECT 1, 1, 4901234567801, '生ビール 350ml', 'ナマビール', '350ml', 201, 20, 1002, 250, 0, '', 0, 1, 1, 0, 0, 1, 5, 350, 24, 1, 0, 502,
  275, 250, 165, 150, 0, 0, 0, 0, 1, 0, 1, 0, 0, '', '', '', 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, '', '', 0, 0, '', '', 0;
INSERT INTO SYOHN_H VALUES (1, 1, 4901234567894, 0), (1, 1, 4901234567801, 0);
INSERT INTO SYRITU VALUES (1, 4901234567894, 0, 'チョコレート', 0, 0, 0, 1, 'H1210MT', 0), (1, 4901234567894, 1, '会員', 95, 205, 190, 1, 'H1210MT', 0),
  (1, 4901234567894, 2, '社員', 90, 194, 180, 1, 'H1210MT', 0);
