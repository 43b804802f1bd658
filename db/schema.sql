-- H1210MT 商品マスタメンテ: the tables the program reads and writes (PostgreSQL).
-- run.sh / test.sh load it twice: into public and into the link schema (search_path).
CREATE TABLE TENPO (KAISYA integer, CD integer, NM varchar(40) NOT NULL, PRIMARY KEY (KAISYA, CD));
CREATE TABLE BUMON (KAISYA integer, CD integer, NM varchar(40) NOT NULL, TAXNO integer NOT NULL DEFAULT 0, PRIMARY KEY (KAISYA, CD));
CREATE TABLE TAXMF (KAISYA integer, CD integer, NM varchar(40) NOT NULL, RITU1 numeric(5,2) NOT NULL, RITU2 numeric(5,2) NOT NULL, ZDATE integer NOT NULL DEFAULT 0, HASU integer NOT NULL DEFAULT 0, PRIMARY KEY (KAISYA, CD));
CREATE TABLE CLASS (KAISYA integer, CD integer, NM varchar(40) NOT NULL, PRIMARY KEY (KAISYA, CD));
CREATE TABLE MAKER (KAISYA integer, CD integer, NM varchar(40) NOT NULL, PRIMARY KEY (KAISYA, CD));
CREATE TABLE SIIRE (KAISYA integer, CD integer, NM varchar(40) NOT NULL, PRIMARY KEY (KAISYA, CD));
CREATE TABLE TANTO (KAISYA integer, CD bigint, NM varchar(40) NOT NULL, PRIMARY KEY (KAISYA, CD));
CREATE TABLE MIXMT (KAISYA integer, TENPO integer, CD integer, NM varchar(40) NOT NULL, PRIMARY KEY (KAISYA, TENPO, CD));
CREATE TABLE SNAME (KAISYA integer, MAIN integer, SUB bigint, NM varchar(40) NOT NULL DEFAULT '',
  VALUE1 numeric NOT NULL DEFAULT 0, VALUE2 numeric NOT NULL DEFAULT 0, VALUE3 numeric NOT NULL DEFAULT 0, PRIMARY KEY (KAISYA, MAIN, SUB));
CREATE TABLE SYSTM (KAISYA integer PRIMARY KEY, MULTI_TAX integer NOT NULL DEFAULT 0);
CREATE TABLE EOSCD (KAISYA integer, TENPO integer, JAN bigint, SIIRE integer, EOSCD bigint NOT NULL, PRIMARY KEY (KAISYA, TENPO, JAN, SIIRE));
CREATE TABLE SYOHN (
  KAISYA integer, TENPO integer, CD bigint,
  NM varchar(40) NOT NULL, KANA varchar(40) NOT NULL, KIKAKU varchar(40) NOT NULL,
  CLASS integer NOT NULL, BUMON integer NOT NULL, MAKER integer NOT NULL, TEIKA numeric(11,2) NOT NULL, GENKA integer NOT NULL,
  OPEN1 varchar(40) NOT NULL, IDKIN numeric(11,2) NOT NULL, URITAX integer NOT NULL, SIRTAX integer NOT NULL, ITAK integer NOT NULL,
  TANABAN integer NOT NULL, SYUKYU integer NOT NULL, DOSUU numeric(5,2) NOT NULL, YOURYOU numeric(9,2) NOT NULL, IRISUU numeric(11,2) NOT NULL,
  TANI integer NOT NULL, REPOT integer NOT NULL, SIIRE integer NOT NULL,
  UKINS numeric(11,2) NOT NULL, UKIN numeric(11,2) NOT NULL, DKINS numeric(11,2) NOT NULL, DKIN numeric(11,2) NOT NULL,
  TUKINS numeric(11,2) NOT NULL, TUKIN numeric(11,2) NOT NULL, TDKINS numeric(11,2) NOT NULL, TDKIN numeric(11,2) NOT NULL,
  TAXNO integer NOT NULL, TAXNO2 integer NOT NULL, TAXNO_D integer NOT NULL, UKINS_K2 numeric(11,2) NOT NULL, UKIN_K2 numeric(11,2) NOT NULL,
  HINBAN varchar(40) NOT NULL, COLOR varchar(40) NOT NULL, SSIZE varchar(40) NOT NULL, COLONO integer NOT NULL, SIZENO integer NOT NULL,
  KISETU integer NOT NULL, PRES integer NOT NULL, NKUBN1 integer NOT NULL, NKUBN2 integer NOT NULL, PBAISU integer NOT NULL,
  KIKAKCD1 integer NOT NULL, KIKAKCD2 integer NOT NULL, KIKAKCD3 integer NOT NULL, KIKAKCD4 integer NOT NULL, KIKAKCD5 integer NOT NULL, KIKAKCD6 integer NOT NULL,
  KUKIN1 numeric(11,2) NOT NULL, KUKIN2 numeric(11,2) NOT NULL, KUKIN3 numeric(11,2) NOT NULL, HINKUBN1 integer NOT NULL, HINKUBN2 integer NOT NULL,
  MEMO varchar(200) NOT NULL, GAZOU varchar(200) NOT NULL, MENKUBN integer NOT NULL, FPOINT integer NOT NULL,
  MEMO2 varchar(200) NOT NULL, MEMO3 varchar(200) NOT NULL, DELDATE integer NOT NULL,
  PRIMARY KEY (KAISYA, TENPO, CD));
CREATE TABLE SYOHN_H (KAISYA integer, TENPO integer, CD bigint, ZHADATE integer NOT NULL DEFAULT 0, PRIMARY KEY (KAISYA, TENPO, CD));
CREATE TABLE SSYOHN (KAISYA integer, TENPO integer, CD bigint, KUBN integer, UDATE integer, UTIME integer);
CREATE TABLE SYOHNPR (KAISYA integer, TENPO integer, CD bigint, KUBN integer, UKINS numeric(11,2), UKIN numeric(11,2), DKINS numeric(11,2), DKIN numeric(11,2), UDATE integer, UTIME integer);
CREATE TABLE SYRITU (KAISYA integer, MAIN bigint, SUB bigint, NM varchar(40) NOT NULL, RITU numeric(7,2) NOT NULL DEFAULT 0,
  UKINS numeric(11,2) NOT NULL DEFAULT 0, UKIN numeric(11,2) NOT NULL DEFAULT 0, TNMTNO integer NOT NULL DEFAULT 0, PGMID varchar(20) NOT NULL DEFAULT '', TG integer NOT NULL DEFAULT 0,
  PRIMARY KEY (KAISYA, MAIN, SUB));
CREATE TABLE TANAKAN (KAISYA integer, TENPO integer, TNMTNO integer, TTENPO integer, TBUMON integer, TJAN bigint, TYOU integer, TANA integer, PGMID varchar(20));
