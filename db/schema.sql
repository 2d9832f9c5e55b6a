-- 売上入力 (H0501YA) が読む表
CREATE TABLE tenpo    (cd int PRIMARY KEY, nm text NOT NULL);
CREATE TABLE tanto    (cd int PRIMARY KEY, nm text NOT NULL);
CREATE TABLE kyakusou (cd int PRIMARY KEY, nm text NOT NULL);
CREATE TABLE siire    (cd int PRIMARY KEY, nm text NOT NULL);
CREATE TABLE color    (cd int PRIMARY KEY, nm text NOT NULL);
CREATE TABLE kisetu   (cd int PRIMARY KEY, nm text NOT NULL);
CREATE TABLE sizemf   (kind int, cd int, nm text NOT NULL, PRIMARY KEY (kind, cd));
-- 税率：税番号 cd の税率 ritu (%) は startdate (yyyymmdd) から適用
CREATE TABLE taxmf    (cd int, startdate int, ritu numeric(5,2) NOT NULL, PRIMARY KEY (cd, startdate));
-- uritax 0:税抜 1:税込 2:非課税 / nkubn1 1:値引禁止
CREATE TABLE bumon (
  kaisya int, cd int, nm text NOT NULL, uritax int NOT NULL DEFAULT 0, ikubn int NOT NULL DEFAULT 0,
  sizekubn int NOT NULL DEFAULT 0, nkubn1 int NOT NULL DEFAULT 0,
  taxno1 int NOT NULL, taxno2 int NOT NULL, taxnod int NOT NULL, PRIMARY KEY (kaisya, cd));
-- uritax 9:部門の区分 / setkub 1:バラ / crossmall 1:クロスモール対象 / deldate 0:有効
CREATE TABLE syohn (
  kaisya int, cd bigint, nm text NOT NULL, hinban text NOT NULL DEFAULT '', bumon int NOT NULL,
  siire int NOT NULL DEFAULT 0, kisetu int NOT NULL DEFAULT 0, maker int NOT NULL DEFAULT 0,
  colono int NOT NULL DEFAULT 0, sizeno int NOT NULL DEFAULT 0, color text NOT NULL DEFAULT '', ssize text NOT NULL DEFAULT '',
  uritax int NOT NULL DEFAULT 9, ukin numeric(12) NOT NULL, ukins numeric(12) NOT NULL,
  dkin numeric(12) NOT NULL DEFAULT 0, dkins numeric(12) NOT NULL DEFAULT 0,
  nkubn1 int NOT NULL DEFAULT 0, setkub int NOT NULL DEFAULT 0, itak int NOT NULL DEFAULT 0,
  crossmall int NOT NULL DEFAULT 0, deldate int NOT NULL DEFAULT 0,
  taxno1 int NOT NULL, taxno2 int NOT NULL, taxnod int NOT NULL, PRIMARY KEY (kaisya, cd));
CREATE TABLE kmf (kaisya int, ccd bigint, nm text NOT NULL, deldate int NOT NULL DEFAULT 0, PRIMARY KEY (kaisya, ccd));
-- 売上伝票ヘッダと明細
CREATE TABLE urtzh (
  kaisya int, tenpo int, regno int, ddate int, denp int, ccd bigint NOT NULL DEFAULT 0,
  tanto bigint NOT NULL, seller numeric(10) NOT NULL DEFAULT 0, kykso int NOT NULL DEFAULT 0, memo1 text NOT NULL DEFAULT '',
  PRIMARY KEY (kaisya, tenpo, regno, ddate, denp));
CREATE TABLE urtzm (
  kaisya int, tenpo int, regno int, ddate int, denp int, gyo int,
  mkubn int NOT NULL DEFAULT 0, jan bigint NOT NULL, bumon int NOT NULL, kosu numeric(10) NOT NULL,
  ukin numeric(12) NOT NULL, ukins numeric(12) NOT NULL, urkin numeric(12) NOT NULL, urkins numeric(12) NOT NULL,
  dkin numeric(12) NOT NULL DEFAULT 0, dkins numeric(12) NOT NULL DEFAULT 0,
  taxkubn int NOT NULL, taxno int NOT NULL DEFAULT 0, taxno_d int NOT NULL DEFAULT 0, taxswitchflag int NOT NULL DEFAULT 0,
  siire int NOT NULL DEFAULT 0, kisetu int NOT NULL DEFAULT 0, colono int NOT NULL DEFAULT 0, sizeno int NOT NULL DEFAULT 0,
  hinban text NOT NULL DEFAULT '',
  PRIMARY KEY (kaisya, tenpo, regno, ddate, denp, gyo));
