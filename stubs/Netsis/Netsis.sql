-- Stand-in for the Netsis database: run once on a second SQL Server stand-in (start.sh does), it makes the three
-- tables and the function that DRATERA's Netsis link reads (NetsisAktarimFSD.TormevioDataGetir), with the columns it
-- reads. No rows: the businesses, branches and depots are Netsis' own data, put in by its user.
CREATE TABLE TBLISLETMELER (ISLETME_KODU smallint NOT NULL PRIMARY KEY, ADI nvarchar(50));
CREATE TABLE TBLSUBELER (SUBE_KODU smallint NOT NULL PRIMARY KEY, ISLETME_KODU smallint NOT NULL, UNVAN nvarchar(50));
CREATE TABLE TBLSTOKDP (DEPO_KODU smallint NOT NULL PRIMARY KEY, SUBE_KODU smallint NOT NULL, DEPO_ISMI nvarchar(50), DEPO_KILITLE char(1) NOT NULL DEFAULT 'H');
-- The names are read through it (Turkish text in Netsis' own code page); here text is kept as Unicode: it returns it as it is.
CREATE FUNCTION dbo.TRK_LANRERO (@METIN nvarchar(max)) RETURNS nvarchar(max) AS BEGIN RETURN @METIN END
