-- Schema of the vehicle tracking panels on the Finanzas store: the documents that SAP signed
-- (their XML and the path of the signed PDF), by type and number; wlog_chasis opens the PDF of a
-- dispatch guide (type "Deliverynote", number = the guide's folio).
CREATE TABLE IF NOT EXISTS SAPInvoice (
  tbCountry VARCHAR(3) NOT NULL,
  SAPNumber VARCHAR(20) NOT NULL,
  InvoiceNumber VARCHAR(20) NOT NULL,
  InvoiceType VARCHAR(20) NOT NULL,
  SAPSIIXML LONGTEXT NULL,
  SAPSIGPDF VARCHAR(256) NULL,
  PRIMARY KEY (tbCountry, SAPNumber),
  KEY (tbCountry, InvoiceType, InvoiceNumber)
);
