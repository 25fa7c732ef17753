-- The compact database (SQLite, through stubs/System.Data.SqlServerCe) as UpgradeDatabase's steps
-- leave it, with the rows a new user needs. The build makes VelnoRex_3P_FENBENIX_Compact_Pocetna_Baza.sdf
-- from it; the installer copies that to ..._Radna_Baza.sdf.
-- Text compares without case, as in SQL Compact. INTEGER PRIMARY KEY AUTOINCREMENT stands for IDENTITY.
-- Dates are text "yyyy-MM-dd HH:mm:ss.FFFFFFF", as bound and as GETDATE() writes them.

CREATE TABLE OP_Gradovi (
    CGR_Id                INT            NOT NULL PRIMARY KEY,
    CGR_Naziv             NVARCHAR(50)   COLLATE NOCASE,
    CGR_HPBroj            NVARCHAR(10)   COLLATE NOCASE,
    CGR_IdPoslovnica      INT,
    CGR_Opcina            NVARCHAR(50)   COLLATE NOCASE,
    CGR_Otok              BIT,
    CGR_Zona              INT,
    CGR_CutoffTime        DATETIME,
    CGR_UslugaDDD         BIT,
    CGR_UslugaVDD         BIT,
    CGR_UslugaFC          BIT,
    CGR_UslugaSubota      BIT,
    CGR_UslugaPovratnica  BIT,
    CGR_UslugaOtkupnina   BIT,
    CGR_UslugaCargo       BIT,
    CGR_UslugaCarina      BIT,
    CGR_Stanje            NCHAR(1)       COLLATE NOCASE NOT NULL DEFAULT 'A'
);

CREATE TABLE OP_MaticniPodaci (
    MPO_CECODENarucitelja        NVARCHAR(10)  COLLATE NOCASE NOT NULL PRIMARY KEY,
    MPO_KontaktOsobaNarucitelja  NVARCHAR(50)  COLLATE NOCASE,
    MPO_TelefonNarucitelja       NVARCHAR(25)  COLLATE NOCASE,
    MPO_NaruciteljGradId         INT,
    MPO_NaruciteljAdresa         NVARCHAR(50)  COLLATE NOCASE,
    MPO_UslugaVDD                BIT,
    MPO_UslugaFC                 BIT,
    MPO_UslugaSubota             BIT,
    MPO_UslugaPovratnica         BIT,
    MPO_UslugaOtkupnina          BIT,
    MPO_UslugaCargo              BIT,
    MPO_UslugaCarina             BIT,
    MPO_VerzijaBaze              NVARCHAR(20)  COLLATE NOCASE
);

CREATE TABLE OP_DopustenaKombinacijaUsluga (
    DKS_Id                INT            NOT NULL PRIMARY KEY,
    DKS_Usluga            NVARCHAR(20)   COLLATE NOCASE,
    DKS_UslugaDDD         BIT,
    DKS_UslugaVDD         BIT,
    DKS_UslugaFC          BIT,
    DKS_UslugaSubota      BIT,
    DKS_UslugaPovratnica  BIT,
    DKS_UslugaOtkupnina   BIT,
    DKS_UslugaCargo       BIT,
    DKS_UslugaCarina      BIT
);

CREATE TABLE OP_Korisnik (
    KOR_Id             INTEGER        PRIMARY KEY AUTOINCREMENT,
    KOR_KorisnickoIme  NVARCHAR(15)   COLLATE NOCASE NOT NULL,
    KOR_Zaporka        NVARCHAR(50)   COLLATE NOCASE,
    KOR_Tip            NCHAR(1)       COLLATE NOCASE,
    KOR_Stanje         NCHAR(1)       COLLATE NOCASE NOT NULL DEFAULT 'A'
);

CREATE TABLE OP_Adresar (
    ADR_Id                      INTEGER        PRIMARY KEY AUTOINCREMENT,
    ADR_KontaktOsobaPrimatelja  NVARCHAR(50)   COLLATE NOCASE,
    ADR_FirmaPrimatelja         NVARCHAR(100)  COLLATE NOCASE,
    ADR_TelefonPrimatelja       NVARCHAR(25)   COLLATE NOCASE,
    ADR_PrimateljGradId         INT,
    ADR_PrimateljAdresa         NVARCHAR(50)   COLLATE NOCASE
);

CREATE TABLE ZA_ExportPosiljke (
    EPO_Id                      INTEGER        PRIMARY KEY AUTOINCREMENT,
    EPO_CECODENarucitelja       NVARCHAR(10)   COLLATE NOCASE,
    EPO_KontaktOsobaPrimatelja  NVARCHAR(50)   COLLATE NOCASE,
    EPO_FirmaPrimatelja         NVARCHAR(100)  COLLATE NOCASE,
    EPO_TelefonPrimatelja       NVARCHAR(25)   COLLATE NOCASE,
    EPO_PrimateljGradId         INT,
    EPO_PrimateljAdresa         NVARCHAR(50)   COLLATE NOCASE,
    EPO_BrojPaketa              INT            NOT NULL DEFAULT 0,
    EPO_Vrijednost              NUMERIC(18,2),
    EPO_Otkupnina               NUMERIC(18,2),
    EPO_Napomena                NVARCHAR(500)  COLLATE NOCASE,
    EPO_UslugaDDD               BIT,
    EPO_UslugaVDD               BIT,
    EPO_UslugaFC                BIT,
    EPO_UslugaSubota            BIT,
    EPO_UslugaPovratnica        BIT,
    EPO_UslugaOtkupnina         BIT,
    EPO_UslugaCargo             BIT,
    EPO_UslugaCarina            BIT,
    EPO_Platitelj               INT,
    EPO_PoljeKupcaA             NVARCHAR(100)  COLLATE NOCASE,
    EPO_PoljeKupcaB             NVARCHAR(100)  COLLATE NOCASE,
    EPO_PoljeKupcaC             NVARCHAR(100)  COLLATE NOCASE,
    EPO_DatumUnosa              DATETIME,
    EPO_UserUnio                NVARCHAR(25)   COLLATE NOCASE,
    EPO_TimeStamp               DATETIME,
    EPO_DatumPrintanja          DATETIME,
    EPO_DatumExporta            DATETIME,
    EPO_Stanje                  NCHAR(1)       COLLATE NOCASE NOT NULL DEFAULT 'A'
);

CREATE TABLE OP_ZaduzeniBarkodovi (
    ZBA_Id                 INTEGER        PRIMARY KEY AUTOINCREMENT,
    ZBA_Barkod             NVARCHAR(20)   COLLATE NOCASE,
    ZBA_CECODE             NVARCHAR(10)   COLLATE NOCASE,
    ZBA_VrijemeZaduzenja   DATETIME,
    ZBA_VrijemeRazduzenja  DATETIME,
    ZBA_IdExportPosiljke   INT,
    ZBA_Tezina             NUMERIC(18,2),
    ZBA_TimeStamp          DATETIME
);

-- UpgradeDatabase.NadogradiVerzijuBaze2
CREATE UNIQUE INDEX UQ_OP_ZaduzeniBarkodovi_ZBA_Barkod ON OP_ZaduzeniBarkodovi (ZBA_Barkod);

-- UpgradeDatabase.NadogradiVerziju_2320 (2.3.2.0), its defaults folded into the CREATE; that step also
-- sets MPO_VerzijaBaze = '2.3.2.0' on the OP_MaticniPodaci rows, which come with the client's data.
CREATE TABLE TableCE9 (
    C1  INTEGER       NOT NULL PRIMARY KEY AUTOINCREMENT,
    C2  NVARCHAR(50)  NOT NULL DEFAULT 'A',
    C3  DATETIME      NOT NULL DEFAULT (datetime('now', 'localtime'))
);

-- The administrator; a NULL password is how the program stores an empty one.
INSERT INTO OP_Korisnik (KOR_KorisnickoIme, KOR_Zaporka, KOR_Tip, KOR_Stanje) VALUES ('admin', NULL, 'A', 'A');

-- One row per service: the services that may go with it (frmUnosPosiljke.ProvjeriKombinacijuUsluga).
-- DDD (next day) goes with all; VDD (timed) and Subota (Saturday) go neither with each other nor with
-- Cargo or Carina; Otkupnina (cash on delivery) is not taken on customs goods (Carina).
INSERT INTO OP_DopustenaKombinacijaUsluga
    (DKS_Id, DKS_Usluga, DKS_UslugaDDD, DKS_UslugaVDD, DKS_UslugaFC, DKS_UslugaSubota, DKS_UslugaPovratnica, DKS_UslugaOtkupnina, DKS_UslugaCargo, DKS_UslugaCarina) VALUES
    (1, 'DDD',        1, 1, 1, 1, 1, 1, 1, 1),
    (2, 'VDD',        1, 1, 1, 0, 1, 1, 0, 0),
    (3, 'FC',         1, 1, 1, 1, 1, 1, 1, 1),
    (4, 'Subota',     1, 0, 1, 1, 1, 1, 0, 0),
    (5, 'Povratnica', 1, 1, 1, 1, 1, 1, 1, 1),
    (6, 'Otkupnina',  1, 1, 1, 1, 1, 1, 1, 0),
    (7, 'Cargo',      1, 0, 1, 0, 1, 1, 1, 1),
    (8, 'Carina',     1, 0, 1, 0, 1, 0, 1, 1);

INSERT INTO OP_Gradovi
    (CGR_Id, CGR_Naziv, CGR_HPBroj, CGR_Opcina, CGR_Otok, CGR_Zona, CGR_UslugaDDD, CGR_UslugaVDD, CGR_UslugaFC, CGR_UslugaSubota, CGR_UslugaPovratnica, CGR_UslugaOtkupnina, CGR_UslugaCargo, CGR_UslugaCarina, CGR_Stanje) VALUES
    (1, 'Zagreb',    '10000', 'Zagreb',    0, 1, 1, 1, 1, 1, 1, 1, 1, 1, 'A'),
    (2, 'Split',     '21000', 'Split',     0, 1, 1, 1, 1, 1, 1, 1, 1, 1, 'A'),
    (3, 'Rijeka',    '51000', 'Rijeka',    0, 1, 1, 1, 1, 1, 1, 1, 1, 1, 'A'),
    (4, 'Osijek',    '31000', 'Osijek',    0, 1, 1, 1, 1, 1, 1, 1, 1, 1, 'A'),
    (5, 'Zadar',     '23000', 'Zadar',     0, 1, 1, 1, 1, 1, 1, 1, 1, 1, 'A'),
    (6, 'Pula',      '52100', 'Pula',      0, 1, 1, 1, 1, 1, 1, 1, 1, 1, 'A'),
    (7, 'Varaždin',  '42000', 'Varaždin',  0, 1, 1, 1, 1, 1, 1, 1, 1, 1, 'A'),
    (8, 'Dubrovnik', '20000', 'Dubrovnik', 0, 1, 1, 1, 1, 1, 1, 1, 1, 1, 'A');
