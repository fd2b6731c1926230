-- Schema of the Browne and fenvatro interfaces on the Default data store.

-- The processed-file register and the settings under the names that apbrownepeina and
-- pbrowneenviaarchivos read them by (ArchivoMapeo is selected but never read).
CREATE VIEW Archivos AS
  SELECT ArchivosLinea, ArchivoNombre, ArchivoProcesado, ArchivoCountry, ArchivoFecha, ArchivoMetodo,
         ArchivoDato, ArchivoCuerpo, CAST(NULL AS CHAR(1)) AS ArchivoMapeo
  FROM ERPArchivosProcesados;

CREATE VIEW PARAMETRO AS
  SELECT tbCountry, ParCodigo, ParRutaLectura, ParRutaProceso, ParLocHost, ParLocBaseUrl,
         ParLocBaseUrlTokens, ParLocSecurity
  FROM ERPParametros;

-- The invoices whose files go to the files API, and their files (base 64 text).
CREATE TABLE IF NOT EXISTS PriteRa (
  BrwInvoice VARCHAR(30) NOT NULL,
  BrwObservacion LONGTEXT NULL,
  BrwFecha DATE NULL,
  BrwHora VARCHAR(8) NULL,
  BrwEstado VARCHAR(2) NULL,
  UsrCod VARCHAR(30) NULL,
  PRIMARY KEY (BrwInvoice)
);

CREATE TABLE IF NOT EXISTS PriteRaArchivos (
  BrwInvoice VARCHAR(30) NOT NULL,
  BrwLinea SMALLINT NOT NULL,
  BrwTipo VARCHAR(4) NULL,
  BrwNombre VARCHAR(100) NULL,
  BrwExtension VARCHAR(4) NULL,
  BrwArchivo LONGTEXT NULL,
  BrwEnviado SMALLINT NULL,
  PRIMARY KEY (BrwInvoice, BrwLinea)
);
