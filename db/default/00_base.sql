-- Schema of the Default data store: the tables that the joined programs read and write,
-- in their plainest working form. Loaded by the scripts into the database of Store.Default.

CREATE TABLE bericht (
  tbCountry VARCHAR(3) NOT NULL,
  tbDatum DATE NOT NULL,
  tbArt SMALLINT NOT NULL,
  tbModGrup VARCHAR(3) NOT NULL,
  tbFabrikat VARCHAR(2) NOT NULL,
  tbTreibstoff VARCHAR(1) NOT NULL,
  tbAntrieb VARCHAR(1) NOT NULL,
  tbTyp VARCHAR(1) NOT NULL,
  tbTS_AJ_KJ INT NULL,
  tbTS_AJ_KM INT NULL,
  tbTS_AJ_TG INT NULL,
  tbTS_VJ_KJ INT NULL,
  tbTS_VJ_KM INT NULL,
  tbTS_VJ_TG INT NULL,
  tbVK_AJ_KJ INT NULL,
  tbVK_AJ_KM INT NULL,
  tbVK_AJ_TG INT NULL,
  tbVK_VJ_KJ INT NULL,
  tbVK_VJ_KM INT NULL,
  tbVK_VJ_TG INT NULL,
  tbST_BL_GI INT NULL,
  tbST_BL_HD INT NULL,
  tbST_BL_KD INT NULL,
  tbST_AD_GI INT NULL,
  tbST_AD_HD INT NULL,
  tbST_AD_KD INT NULL,
  tbST_F_GI INT NULL,
  tbST_FL_HD INT NULL,
  tbST_FI_KD INT NULL,
  tbST_L_KD INT NULL,
  tbST_E_GI INT NULL,
  tbST_E_HD INT NULL,
  tbST_E_KD INT NULL,
  tbSTA_TOEB INT NULL,
  tbATM_AJ_KJ INT NULL,
  tbATM_AJ_KM INT NULL,
  tbATM_AJ_TG INT NULL,
  tbATM_VJ_KJ INT NULL,
  tbATM_VJ_KM INT NULL,
  tbATM_VJ_TG INT NULL,
  tbGAR_AJ_KJ INT NULL,
  tbGAR_AJ_KM INT NULL,
  tbGAR_AJ_TG INT NULL,
  tbGAR_VJ_KJ INT NULL,
  tbGAR_VJ_KM INT NULL,
  tbGAR_VJ_TG INT NULL,
  PRIMARY KEY (tbCountry, tbDatum, tbArt, tbModGrup, tbFabrikat, tbTreibstoff, tbAntrieb, tbTyp)
);

CREATE TABLE TagesBericht (
  tbCountry VARCHAR(3) NOT NULL,
  TB_DATUM DATE NOT NULL,
  TB_FABRIKAT VARCHAR(2) NOT NULL,
  TB_KOMMNR VARCHAR(7) NOT NULL,
  TB_KOMMJAHR VARCHAR(4) NULL,
  TB_VK_AKT_TAG INT NULL,
  TB_TSA_AKT_TAG INT NULL,
  TB_TSD_AKT_TAG INT NULL,
  TB_RNG_AKT_TAG INT NULL,
  TB_RNB_AKT_TAG INT NULL,
  TB_AAK_AKT_TAG INT NULL,
  TB_ZUL_AKT_TAG INT NULL,
  TB_FZGFGNR VARCHAR(17) NULL,
  TB_STASTAT VARCHAR(1) NULL,
  TB_FARTART VARCHAR(2) NULL,
  TB_FZGGIWE DATE NULL,
  TB_FZGSTGI INT NULL,
  TB_FHDZUST DATE NULL,
  TB_FZGSTHDL INT NULL,
  TB_TBFTZL VARCHAR(1) NULL,
  TB_VRKVRKZ VARCHAR(1) NULL,
  TB_HDLHDL INT NULL,
  TB_BGRPHGRP VARCHAR(2) NULL,
  TB_MODMODI VARCHAR(10) NULL,
  TB_MGTMG VARCHAR(3) NULL,
  TB_ZMGMG VARCHAR(3) NULL,
  TB_KMGMG VARCHAR(3) NULL,
  TB_AUVAUV VARCHAR(10) NULL,
  TB_TREIBKEY VARCHAR(3) NULL,
  TB_GETART VARCHAR(3) NULL,
  TB_ANTANTR VARCHAR(1) NULL,
  TB_FZAMODJ VARCHAR(4) NULL,
  TB_MODMTYP VARCHAR(1) NULL,
  TB_VKHDL_AKT_TAG INT NULL,
  TB_WSTWST INT NULL,
  PRIMARY KEY (tbCountry, TB_DATUM, TB_FABRIKAT, TB_KOMMNR)
);

CREATE TABLE MarcasModelo (
  tbCountry VARCHAR(3) NOT NULL,
  tbFabrikat VARCHAR(2) NOT NULL,
  tbModGrup VARCHAR(3) NOT NULL,
  tbModGrupName VARCHAR(30) NULL,
  tbModGrupOrder SMALLINT NULL,
  tbModGrupGrup SMALLINT NULL,
  tbModGrupEstado SMALLINT NULL,
  PRIMARY KEY (tbCountry, tbFabrikat, tbModGrup)
);

CREATE TABLE Marcas (
  tbCountry VARCHAR(3) NOT NULL,
  tbFabrikat VARCHAR(2) NOT NULL,
  tbFabrikatName VARCHAR(30) NULL,
  tbFabrikatOrder SMALLINT NULL,
  tbFabrikatNameShort VARCHAR(10) NULL,
  tbFabrikatEstado SMALLINT NULL,
  TbFabrikatTipo VARCHAR(20) NULL,
  TbFabrikatForum VARCHAR(20) NULL,
  TbFabrikatImagen LONGBLOB NULL,
  TbFabrikatImagen_GXI VARCHAR(2048) NULL,
  PRIMARY KEY (tbCountry, tbFabrikat)
);

-- The register of the files that the loaders have seen (ArchivosLinea is its identity).
CREATE TABLE ERPArchivosProcesados (
  ArchivosLinea INT NOT NULL AUTO_INCREMENT,
  ArchivoNombre VARCHAR(151) NULL,
  ArchivoProcesado SMALLINT NULL,
  ArchivoCountry VARCHAR(3) NULL,
  ArchivoFecha DATE NULL,
  ArchivoMetodo VARCHAR(3) NULL,
  ArchivoDato VARCHAR(30) NULL,
  ArchivoCuerpo LONGTEXT NULL,
  PRIMARY KEY (ArchivosLinea),
  KEY (ArchivoCountry, ArchivoNombre)
);

-- The settings of each country (paths, FTP, web services) and, one level below, the file-name
-- patterns that tell each loader's method.
CREATE TABLE ERPParametros (
  tbCountry VARCHAR(3) NOT NULL,
  ParCodigo SMALLINT NOT NULL,
  ParDescripcion VARCHAR(60) NULL,
  ParRutaLectura VARCHAR(150) NULL,
  ParRutaProceso VARCHAR(150) NULL,
  ParFTPServer VARCHAR(60) NULL,
  ParFTPUser VARCHAR(20) NULL,
  ParFTPPasswd VARCHAR(20) NULL,
  ParFTPRuta VARCHAR(150) NULL,
  ParFTPRutaOrigen VARCHAR(150) NULL,
  ParFTPRutaDestino VARCHAR(150) NULL,
  ParUsaFTP VARCHAR(1) NULL,
  ParUsaWS VARCHAR(1) NULL,
  ParLocHost VARCHAR(100) NULL,
  ParLocBaseUrl VARCHAR(150) NULL,
  ParLocBaseUrlTokens VARCHAR(150) NULL,
  ParLocTimeOut SMALLINT NULL,
  ParLocClave VARCHAR(100) NULL,
  ParLocSecurity SMALLINT NULL,
  ParLocUsuario VARCHAR(100) NULL,
  ParProxyHost VARCHAR(100) NULL,
  ParProxyPort INT NULL,
  ParStockIdeal DECIMAL(5,2) NULL,
  ParRutsmsg VARCHAR(150) NULL,
  ParWsSigna VARCHAR(150) NULL,
  PRIMARY KEY (tbCountry, ParCodigo)
);

CREATE TABLE ERPParametrosArchivos (
  tbCountry VARCHAR(3) NOT NULL,
  ParCodigo SMALLINT NOT NULL,
  ParLinea SMALLINT NOT NULL,
  ParNombreArchivo VARCHAR(20) NULL,
  ParExtensionArchivo VARCHAR(30) NULL,
  ParMetodo VARCHAR(40) NULL,
  PRIMARY KEY (tbCountry, ParCodigo, ParLinea)
);

-- The same settings and register under the names that some loaders read them by.
CREATE VIEW GXAFCONTABILIDAD AS
  SELECT p.tbCountry, p.ParCodigo, p.ParRutaLectura, p.ParRutaProceso, p.ParFTPServer, p.ParFTPUser,
         p.ParFTPPasswd, a.ParLinea, a.ParNombreArchivo, a.ParExtensionArchivo, a.ParMetodo
  FROM ERPParametros p LEFT JOIN ERPParametrosArchivos a ON a.tbCountry = p.tbCountry AND a.ParCodigo = p.ParCodigo;

CREATE VIEW GXAFCONTAARCHIVOS AS
  SELECT ArchivosLinea, ArchivoNombre, ArchivoProcesado, ArchivoCountry FROM ERPArchivosProcesados;
