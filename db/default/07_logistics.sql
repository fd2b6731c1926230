-- Schema of the logistics and data batch programs on the Default store: the factory feed
-- (tagestab), the vehicle log with its bills of lading, states, state groups, scheduling types
-- and events, the cost-centre groups, the targets, and the parts and fitment tables. Tables that
-- other parts also use carry every column the tree reads or writes for them.

-- The vehicle log: one row per vehicle (VIN) of a country, with the factory data (Tgt_*) and
-- the schedule data (Sch_*).
CREATE TABLE IF NOT EXISTS Log_Privotro (
  tbCountry VARCHAR(5) NOT NULL,
  Sch_Vin VARCHAR(17) NOT NULL,
  Tgt_HDL VARCHAR(6) NULL,
  Tgt_FZGKOMM VARCHAR(8) NULL,
  Tgt_Modell VARCHAR(8) NULL,
  Tgt_FabFab VARCHAR(2) NULL,
  Tgt_Motn VARCHAR(20) NULL,
  Tgt_Modbez VARCHAR(40) NULL,
  Tgt_FakDat DATE NULL,
  Tgt_Color VARCHAR(60) NULL,
  Tgt_VKZ VARCHAR(1) NULL,
  Tgt_FVDTNR VARCHAR(30) NULL,
  Sch_Color VARCHAR(20) NULL,
  Sch_Comentario LONGTEXT NULL,
  Sch_ComentarioInterno LONGTEXT NULL,
  Sch_Destino VARCHAR(20) NULL,
  Sch_DestinoGD VARCHAR(20) NULL,
  Sch_EntregaSch VARCHAR(1) NULL,
  Sch_EstadoActual VARCHAR(50) NULL,
  Sch_EstadoFecha DATETIME NULL,
  Sch_FechaArribo DATE NULL,
  Sch_FechaEntrega DATE NULL,
  Sch_FechaWS DATE NULL,
  Sch_HoraWS VARCHAR(5) NULL,
  Sch_NumeroDespacho BIGINT NULL,
  Sch_FechaDespacho DATE NULL,
  Sch_FechaIngreso DATE NULL,
  Sch_TipoAgendamiento VARCHAR(30) NULL,
  Sch_AM_PM VARCHAR(60) NULL,
  Sch_Area VARCHAR(60) NULL,
  Sch_Cantidad SMALLINT NULL,
  Sch_CargoDanho VARCHAR(60) NULL,
  Sch_DescripcionPieza VARCHAR(60) NULL,
  Sch_DescripcionRepuesto VARCHAR(60) NULL,
  Sch_DiasDispo SMALLINT NULL,
  Sch_Emplazamiento VARCHAR(60) NULL,
  Sch_FechaFin DATE NULL,
  Sch_FechaSolicitudBravarex DATE NULL,
  Sch_FechaSolicitudRepuesto VARCHAR(60) NULL,
  Sch_Marca VARCHAR(60) NULL,
  Sch_Modelo VARCHAR(60) NULL,
  Sch_Motor VARCHAR(60) NULL,
  Sch_NroPedido INT NULL,
  Sch_OT INT NULL,
  Sch_Propietario VARCHAR(60) NULL,
  Sch_StatusCompra VARCHAR(60) NULL,
  Sch_StatusVenta VARCHAR(60) NULL,
  Sch_Sucursal VARCHAR(60) NULL,
  Sch_TipoDanho VARCHAR(60) NULL,
  PRIMARY KEY (tbCountry, Sch_Vin),
  KEY (tbCountry, Tgt_FVDTNR),
  KEY (tbCountry, Tgt_HDL)
);

-- The bills of lading of a country: expected arrival, load date and vehicle counts.
CREATE TABLE IF NOT EXISTS Log_BLNumber (
  tbCountry VARCHAR(3) NOT NULL,
  Tgt_FVDTNR VARCHAR(30) NOT NULL,
  Sch_BLFechaETA DATE NULL,
  Sch_BLCantidad SMALLINT NULL,
  Sch_BLFechaCarga DATE NULL,
  Sch_BLCantidadETA SMALLINT NULL,
  PRIMARY KEY (tbCountry, Tgt_FVDTNR)
);

-- The schedule states and the state groups they belong to.
CREATE TABLE IF NOT EXISTS Log_EstadosSch (
  tbCountry VARCHAR(5) NOT NULL,
  Sch_EstadoID VARCHAR(50) NOT NULL,
  Sch_GrupoEstadoID SMALLINT NULL,
  Sch_EstadoFlag SMALLINT NULL,
  Sch_EstadoFinal SMALLINT NULL,
  Sch_Final SMALLINT NULL,
  Sch_GrupoEstadoDias SMALLINT NULL,
  PRIMARY KEY (tbCountry, Sch_EstadoID)
);

CREATE TABLE IF NOT EXISTS Log_GrupoEstado (
  tbCountry VARCHAR(3) NOT NULL,
  Sch_GrupoEstadoID SMALLINT NOT NULL,
  Sch_GrupoEstadoNombre VARCHAR(50) NULL,
  Sch_GrupoEstadoIndicador VARCHAR(1) NULL,
  Sch_GrupoEstadoDias SMALLINT NULL,
  Sch_GrupoEstadoFlag SMALLINT NULL,
  Sch_GrupoEstadoOrden SMALLINT NULL,
  Sch_GrupoEstadoGlosa LONGTEXT NULL,
  PRIMARY KEY (tbCountry, Sch_GrupoEstadoID)
);

-- The scheduling types of a country.
CREATE TABLE IF NOT EXISTS TipoAgendamiento (
  tbCountry VARCHAR(3) NOT NULL,
  Sch_TipoAgendamiento VARCHAR(30) NOT NULL,
  Sch_NombreAgendamiento VARCHAR(50) NULL,
  Sch_EstadoAgendamiento SMALLINT NULL,
  PRIMARY KEY (tbCountry, Sch_TipoAgendamiento)
);

-- The history of a vehicle: one event per state and state date.
CREATE TABLE IF NOT EXISTS Log_PrivotroSch_Eve (
  tbCountry VARCHAR(3) NOT NULL,
  Sch_Vin VARCHAR(17) NOT NULL,
  Sch_EveEstadoFecha DATE NOT NULL,
  Sch_EveEstadoNombre VARCHAR(50) NOT NULL,
  Sch_EveAgendamiento VARCHAR(30) NULL,
  Sch_EveStatus SMALLINT NULL,
  Sch_EveFecha DATE NULL,
  Sch_EveHora VARCHAR(8) NULL,
  Sch_EveZona VARCHAR(40) NULL,
  Sch_EveCalle VARCHAR(40) NULL,
  Sch_EvePosicion VARCHAR(40) NULL,
  Sch_EveEstadoGP VARCHAR(40) NULL,
  PRIMARY KEY (tbCountry, Sch_Vin, Sch_EveEstadoFecha, Sch_EveEstadoNombre)
);

-- The destinations that a vehicle's Sch_Destino names.
CREATE TABLE IF NOT EXISTS Target (
  GXC21 VARCHAR(20) NOT NULL,
  Tgt_FZGKOMM VARCHAR(8) NULL,
  PRIMARY KEY (GXC21)
);

-- The parts and, per model, the parts that fit it.
CREATE TABLE IF NOT EXISTS ErpAccesorios (
  tbCountry VARCHAR(3) NOT NULL,
  ZubPartNumber VARCHAR(35) NOT NULL,
  ZubOwner VARCHAR(5) NOT NULL,
  ZubBetNr DECIMAL(11,0) NULL,
  ZubImage VARCHAR(64) NULL,
  ZubText VARCHAR(100) NULL,
  ZubTextId BIGINT NULL,
  ZubSalesPriceNetto DECIMAL(12,3) NULL,
  ZubSalesPriceBrutto DECIMAL(12,3) NULL,
  ZubWkZ VARCHAR(5) NULL,
  ZubEkPrice DECIMAL(12,3) NULL,
  ZubValidFrom DATE NULL,
  ZubValidTo DATE NULL,
  ZubCampPriceBrutto DECIMAL(12,3) NULL,
  ZubCampPriceNetto DECIMAL(12,3) NULL,
  ZubVkKorr VARCHAR(1) NULL,
  ZubVkKorrFix DECIMAL(12,3) NULL,
  ZubVkKorrFaktor DECIMAL(12,3) NULL,
  ZubFamilySign VARCHAR(2) NULL,
  ZubRegelKz VARCHAR(1) NULL,
  ZubZTax1 DECIMAL(16,0) NULL,
  ZubZTax2 DECIMAL(12,3) NULL,
  ZubZTax3 DECIMAL(12,3) NULL,
  ZubZTax4 DECIMAL(12,3) NULL,
  ZubFachBereichId DECIMAL(11,0) NULL,
  PRIMARY KEY (tbCountry, ZubPartNumber, ZubOwner)
);

CREATE TABLE IF NOT EXISTS ErpAccesoriosModelos (
  tbCountry VARCHAR(3) NOT NULL,
  tbFabrikat VARCHAR(2) NOT NULL,
  tbModGrup VARCHAR(3) NOT NULL,
  teModCode VARCHAR(8) NOT NULL,
  ZubPartNumber VARCHAR(35) NOT NULL,
  ZubOwner VARCHAR(5) NOT NULL,
  FzgFGNRV VARCHAR(17) NULL,
  FzgFGNRB VARCHAR(17) NULL,
  FzgTime BIGINT NULL,
  FzgPrice DECIMAL(12,3) NULL,
  FzgNoticeId BIGINT NULL,
  FzgInfoTextId BIGINT NULL,
  FzgFachBereichId BIGINT NULL,
  PRIMARY KEY (tbCountry, tbFabrikat, tbModGrup, teModCode, ZubPartNumber, ZubOwner)
);
