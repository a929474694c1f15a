-- LAMP database: every table and column the program reads and writes, with the code rows it relies on.
-- Load with: mariadb < lamp.sql (the server runs with lower_case_table_names=1 and utf8mb4, see my.cnf).
CREATE DATABASE IF NOT EXISTS lamp DEFAULT CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
USE lamp;

-- ---------------------------------------------------------------------------------------------
-- Projects, scenarios, model runs and servers
-- ---------------------------------------------------------------------------------------------

CREATE TABLE EPISODE_ZONE (
  EPISODE_ZONE_CD   VARCHAR(10) NOT NULL PRIMARY KEY,
  EPISODE_ZONE_NAME VARCHAR(50)
);

CREATE TABLE EPISODE_AREA (
  EPISODE_AREA_CD   VARCHAR(10) NOT NULL PRIMARY KEY,
  EPISODE_AREA_NAME VARCHAR(50),
  EPISODE_1KM_NM    VARCHAR(50)
);

CREATE TABLE EPISODE_INFO (
  ID                     VARCHAR(50),
  EPISODE_CD             VARCHAR(10) NOT NULL PRIMARY KEY,
  EPISODE_NAME           VARCHAR(100),
  EPISODE_DETAIL         TEXT,
  EPISODE_ZONE_CD        VARCHAR(10),
  EPISODE_AREA_CD        VARCHAR(10),
  EPISODE_WEATHER_CD     VARCHAR(10),
  EPISODE_WEATHER_RUN_CD VARCHAR(10),
  EPISODE_TYPE_CD        VARCHAR(10),
  EPISODE_SERVER_CD      VARCHAR(10),
  EPISODE_START_DATE     DATETIME,
  EPISODE_END_DATE       DATETIME,
  EPISODE_UPDATE_DATE    DATETIME,
  MIN_NX_3KM INT, MAX_NX_3KM INT, MIN_NY_3KM INT, MAX_NY_3KM INT,
  MIN_NX_1KM INT, MAX_NX_1KM INT, MIN_NY_1KM INT, MAX_NY_1KM INT
);

CREATE TABLE SCENARIO_INFO (
  ID                   VARCHAR(50),
  EPISODE_CD           VARCHAR(10) NOT NULL,
  SCENARIO_CD          VARCHAR(10) NOT NULL,
  SCENARIO_NAME        VARCHAR(100),
  INVENTORY_CD         VARCHAR(10),
  SCENARIO_UPDATE_DATE DATETIME,
  SCENARIO_SERVER_CD   VARCHAR(10),
  PRIMARY KEY (EPISODE_CD, SCENARIO_CD)
);

-- One row per episode, scenario ('10000' for the WRF run) and sub-model; the model servers update it.
CREATE TABLE EPISODE_LOG (
  EPISODE_CD      VARCHAR(10) NOT NULL,
  SCENARIO_CD     VARCHAR(10) NOT NULL,
  SUB_MODEL_CD    VARCHAR(10) NOT NULL,
  MODEL_DATE      DATETIME,
  START_DATE      DATETIME,
  END_DATE        DATETIME,
  MODEL_STATUS_CD VARCHAR(10),
  PRIMARY KEY (EPISODE_CD, SCENARIO_CD, SUB_MODEL_CD)
);

CREATE TABLE EPISODE_STATUS_INFO (
  MODEL_STATUS_CD    VARCHAR(10) NOT NULL PRIMARY KEY,
  MODEL_STATUS_VALUE VARCHAR(50)
);

CREATE TABLE EPISODE_SERVER (
  EPISODE_SERVER_CD         VARCHAR(10) NOT NULL PRIMARY KEY,
  EPISODE_SERVER_NAME       VARCHAR(50),
  EPISODE_SERVER_TYPE       INT,
  EPISODE_SERVER_START_TIME VARCHAR(20),
  EPISODE_SERVER_VOLUME     VARCHAR(20),
  EPISODE_SERVER_ORDER      INT
);

-- ---------------------------------------------------------------------------------------------
-- Emission inventories
-- ---------------------------------------------------------------------------------------------

CREATE TABLE INVENTORY_INFO (
  ID                    VARCHAR(50),
  INVENTORY_CD          VARCHAR(10) NOT NULL PRIMARY KEY,
  INVENTORY_NAME        VARCHAR(100),
  INVENTORY_DETAIL      TEXT,
  INVENTORY_CAPSS       VARCHAR(4),
  INVENTORY_MODIFY_CD   VARCHAR(10),
  INVENTORY_AREA_CD     VARCHAR(10),
  INVENTORY_UPDATE_DATE DATETIME,
  INVENTORY_INDUSTRY    VARCHAR(10),
  INVENTORY_AREA        VARCHAR(50),
  EPISODE_CD            VARCHAR(10)
);

-- ---------------------------------------------------------------------------------------------
-- Project dialogs: domains, source apportionment, weather-model jobs
-- ---------------------------------------------------------------------------------------------

-- Source-apportionment groups of a project (INVENTORY_SA): one row per area group and emission
-- group, numbered '001', '002' … ('000', 'IC' and 'BC' are the model's own tags).
CREATE TABLE EPISODE_SA (
  EPISODE_CD       VARCHAR(10) NOT NULL,
  SA_AREA          VARCHAR(10) NOT NULL,
  SA_AREA_NAME     VARCHAR(200),
  SA_EMISSION      VARCHAR(10) NOT NULL,
  SA_EMISSION_NAME VARCHAR(300),
  SA_ORDER         INT,
  PRIMARY KEY (EPISODE_CD, SA_AREA, SA_EMISSION)
);

-- Weather-model jobs of the WRF page.
CREATE TABLE EPISODE_WEATHER_INFO (
  ID                          VARCHAR(50),
  EPISODE_WEATHER_CD          VARCHAR(10) NOT NULL PRIMARY KEY,
  EPISODE_WEATHER_NAME        VARCHAR(50),
  EPISODE_AREA_CD             VARCHAR(10),
  EPISODE_SOURCE_CD           VARCHAR(10),
  EPISODE_RUN_CD              VARCHAR(10),
  EPISODE_WEATHER_START_DATE  DATETIME NOT NULL,
  EPISODE_WEATHER_END_DATE    DATETIME NOT NULL,
  EPISODE_WEATHER_UPDATE_DATE DATETIME
);

-- ---------------------------------------------------------------------------------------------
-- Inventory tables: area, point, industrial-complex and road-mobile emissions, classifications
-- ---------------------------------------------------------------------------------------------

-- Area (면) and point (점) emission totals of an inventory, one row per station (ST_CD) and source
-- code (SCC). The readers take INVENTORY_AREA.* and INVENTORY_POINT.* into UNIONs whose other
-- branches list these 19 columns in this order, and the baseline copy of a new inventory names them
-- in the same order. INVENTORY_CD '10000' is the baseline every new inventory is copied from.
CREATE TABLE INVENTORY_AREA (
  INVENTORY_CD      VARCHAR(10) NOT NULL,
  ST_CD             VARCHAR(20),
  SCC               VARCHAR(20),
  SIDO              VARCHAR(50),
  SIGUN             VARCHAR(50),
  GU                VARCHAR(50),
  MAIN_CATEGORY     VARCHAR(100),
  MIDDLE_CATEGORY   VARCHAR(100),
  SUB_CATEGORY      VARCHAR(100),
  SUB_SUB_CATEGORY  VARCHAR(100),
  FUEL_CATEGORY     VARCHAR(100),
  FUEL_SUB_CATEGORY VARCHAR(100),
  SOX DOUBLE, NOX DOUBLE, CO DOUBLE, PM10 DOUBLE, VOC DOUBLE, NH3 DOUBLE, PM2_5 DOUBLE,
  KEY (INVENTORY_CD, ST_CD, SCC)
);

CREATE TABLE INVENTORY_POINT LIKE INVENTORY_AREA;

-- Point sources by stack, one row per pollutant (POL 'SOx', 'NOx', 'CO', 'PM10', 'PM2.5', 'VOC', 'NH3'; VAL a year,
-- VAL_M01..VAL_M12 the months). CATEGORY_NUM is the business class '1'..'3'; TYPE_NUM the stack number.
CREATE TABLE INVENTORY_POINT_DETAIL (
  INVENTORY_CD        VARCHAR(10) NOT NULL,
  ST_CD               VARCHAR(20),
  SCC                 VARCHAR(20),
  PLANT_ID            VARCHAR(20),
  SIDO                VARCHAR(50),
  SIGUN               VARCHAR(50),
  GU                  VARCHAR(50),
  MAIN_CATEGORY       VARCHAR(100),
  MIDDLE_CATEGORY     VARCHAR(100),
  SUB_CATEGORY        VARCHAR(100),
  SUB_SUB_CATEGORY    VARCHAR(100),
  FUEL_CATEGORY       VARCHAR(100),
  FUEL_SUB_CATEGORY   VARCHAR(100),
  TM_X DOUBLE, TM_Y DOUBLE, LAT DOUBLE, LON DOUBLE, ALTITUDE DOUBLE,
  REGISTRATION_NUMBER VARCHAR(50),
  BUSINESS_NAME       VARCHAR(200),
  BUSUNESS_ADDRESS    VARCHAR(200),
  KSIC                VARCHAR(20),
  CATEGORY_NAME       VARCHAR(100),
  CATEGORY_NUM        VARCHAR(10),
  TYPE_NUM            VARCHAR(20),
  STKHGT DOUBLE, STKDIAM DOUBLE, STKTEMP DOUBLE, STKVEL DOUBLE,
  POL                 VARCHAR(10),
  VAL_M01 DOUBLE, VAL_M02 DOUBLE, VAL_M03 DOUBLE, VAL_M04 DOUBLE, VAL_M05 DOUBLE, VAL_M06 DOUBLE,
  VAL_M07 DOUBLE, VAL_M08 DOUBLE, VAL_M09 DOUBLE, VAL_M10 DOUBLE, VAL_M11 DOUBLE, VAL_M12 DOUBLE,
  VAL DOUBLE,
  TOTAL_TARGET        VARCHAR(20),
  TOTAL_STK           VARCHAR(20),
  TOTAL_CD            VARCHAR(20),
  KEY (INVENTORY_CD, ST_CD, SCC)
);

-- Industrial-complex (산단) emissions by plant, imported from a sheet whose header row names these columns.
CREATE TABLE INVENTORY_INDUSTRY (
  INVENTORY_CD  VARCHAR(10) NOT NULL,
  PLANT_ID      VARCHAR(20) NOT NULL,
  BUSINESS_NAME VARCHAR(200),
  AREA_CD       VARCHAR(10),
  SCC           VARCHAR(20),
  FUEL          VARCHAR(50),
  LAT DOUBLE, LON DOUBLE,
  SOX DOUBLE, NOX DOUBLE, CO DOUBLE, TSP DOUBLE, PM10 DOUBLE, PM2_5 DOUBLE, VOC DOUBLE, NH3 DOUBLE,
  PRIMARY KEY (INVENTORY_CD, PLANT_ID)
);

-- Region (AREA_CD '10000'..'90000'), fuel and source-code references of the industrial complexes.
CREATE TABLE INVENTORY_INDUSTRY_ADM (
  AREA_CD    VARCHAR(10) NOT NULL PRIMARY KEY,
  ST_CD      VARCHAR(20),
  SIDO       VARCHAR(50),
  SIGUN      VARCHAR(50),
  GU         VARCHAR(50),
  SA_SIDO    VARCHAR(50),
  SA_SIGUNGU VARCHAR(50)
);

CREATE TABLE INVENTORY_INDUSTRY_FUEL_SREF (
  FUEL               VARCHAR(50) NOT NULL PRIMARY KEY,
  FUEL_CD            VARCHAR(10),
  FUEL_MAIN_CATEGORY VARCHAR(100),
  FUEL_SUB_CATEGORY  VARCHAR(100)
);

CREATE TABLE INVENTORY_INDUSTRY_SCC_TREF (
  SCC              VARCHAR(20) NOT NULL PRIMARY KEY,
  MAIN_CATEGORY    VARCHAR(100),
  MIDDLE_CATEGORY  VARCHAR(100),
  SUB_CATEGORY     VARCHAR(100),
  SUB_SUB_CATEGORY VARCHAR(100)
);

-- Source classification (the category and fuel trees); TYPE 'POINT' marks point-source classes.
CREATE TABLE INVENTORY_CLASSIFY (
  MAIN_CATEGORY     VARCHAR(100),
  MIDDLE_CATEGORY   VARCHAR(100),
  SUB_CATEGORY      VARCHAR(100),
  SUB_SUB_CATEGORY  VARCHAR(100),
  FUEL_CATEGORY     VARCHAR(100),
  FUEL_SUB_CATEGORY VARCHAR(100),
  SCC               VARCHAR(20),
  TYPE              VARCHAR(10)
);

-- Total-control, point-source and scenario changes of an inventory: the change of each pollutant.
CREATE TABLE INVENTORY_MODIFY (
  INVENTORY_CD            VARCHAR(10) NOT NULL,
  INVENTORY_MODIFY_CD     VARCHAR(10) NOT NULL,
  INVENTORY_MODIFY_DETAIL TEXT,
  UPDATE_DATE             DATETIME,
  SOX DOUBLE, NOX DOUBLE, CO DOUBLE, PM10 DOUBLE, VOC DOUBLE, NH3 DOUBLE, PM2_5 DOUBLE,
  PRIMARY KEY (INVENTORY_CD, INVENTORY_MODIFY_CD)
);

-- Policy scenarios: INVENTORY_SCENARIO_ORDER is the 0-based place of the group in the list, and
-- INVENTORY_SCENARIO_TYPE one of the types the scenario screen computes (a1..a4, b1..b22). The b types
-- reduce by the user's amount (물량) times the emission per unit in INVENTORY_SCENARIO_AMOUNT, per region group RG.
CREATE TABLE INVENTORY_SCENARIO (
  INVENTORY_SCENARIO_CD    VARCHAR(10) NOT NULL PRIMARY KEY,
  INVENTORY_SCENARIO_NAME  VARCHAR(100),
  INVENTORY_SCENARIO_TYPE  VARCHAR(10),
  INVENTORY_SCENARIO_GROUP VARCHAR(100),
  INVENTORY_SCENARIO_ORDER VARCHAR(10)
);

CREATE TABLE INVENTORY_SCENARIO_AMOUNT (
  INVENTORY_SCENARIO_TYPE VARCHAR(10) NOT NULL,
  RG                      VARCHAR(50),
  MAIN_CATEGORY           VARCHAR(100),
  MIDDLE_CATEGORY         VARCHAR(100),
  SUB_CATEGORY            VARCHAR(100),
  FUEL_CATEGORY           VARCHAR(100),
  SOX DOUBLE, NOX DOUBLE, CO DOUBLE, PM10 DOUBLE, VOC DOUBLE, NH3 DOUBLE, PM2_5 DOUBLE
);

-- Road-mobile emissions of an inventory: by grid cell and source (KSCC), and summed by station.
-- Both are keyed by INVENTORY_CD, the code of the inventory that wrote them; the whole-table inserts
-- without a column list give the values in this column order.
CREATE TABLE INVENTORY_MOBILE (
  INVENTORY_CD VARCHAR(10) NOT NULL,
  KSCC         VARCHAR(20),
  NX           INT,
  NY           INT,
  SIGUN_CD     VARCHAR(10),
  SOX DOUBLE, NOX DOUBLE, CO DOUBLE, PM10 DOUBLE, VOC DOUBLE, NH3 DOUBLE, PM2_5 DOUBLE,
  KEY (INVENTORY_CD)
);

-- SCC is the 8-character KSCC followed by the fuel code; ST_CD is NULL for a sigungu with no station.
CREATE TABLE INVENTORY_MOBILE_STATION (
  INVENTORY_CD VARCHAR(10) NOT NULL,
  ST_CD        VARCHAR(20),
  SCC          VARCHAR(20),
  SOX DOUBLE, NOX DOUBLE, CO DOUBLE, PM10 DOUBLE, VOC DOUBLE, NH3 DOUBLE, PM2_5 DOUBLE,
  KEY (INVENTORY_CD, ST_CD, SCC)
);

-- Road-mobile inventories of the INVENTORY_MOBILE screen.
CREATE TABLE INVENTORY_MOBILE_INFO (
  ID                           VARCHAR(50),
  INVENTORY_MOBILE_CD          VARCHAR(10) NOT NULL PRIMARY KEY,
  INVENTORY_MOBILE_NAME        VARCHAR(100),
  INVENTORY_MOBILE_DETAIL      TEXT,
  INVENTORY_MOBILE_UPDATE_DATE DATETIME
);

-- Stations of each sigungu (SIGUN_CD), with the region group RG of the scenario amounts.
CREATE TABLE INVENTORY_MOBILE_ROAD_STCY (
  ST_CD    VARCHAR(20),
  SIDO     VARCHAR(50),
  SIGUN    VARCHAR(50),
  GU       VARCHAR(50),
  SIGUN_CD VARCHAR(10),
  RG       VARCHAR(50),
  KEY (ST_CD),
  KEY (SIGUN_CD)
);

-- ---------------------------------------------------------------------------------------------
-- Model results and observations for the analysis dialogs
-- ---------------------------------------------------------------------------------------------

-- ---------------------------------------------------------------------------------------------
-- Road links and grid cells for the road-mobile GIS editor
-- ---------------------------------------------------------------------------------------------

-- ---------------------------------------------------------------------------------------------
-- Code rows
-- ---------------------------------------------------------------------------------------------

INSERT INTO EPISODE_ZONE VALUES ('10001', '수도권'), ('10002', '남부권');
INSERT INTO EPISODE_AREA VALUES ('10001', '화성', '화성'), ('10002', '여수', '여수');
INSERT INTO EPISODE_STATUS_INFO VALUES ('10001', '수행중'), ('10002', '정상 종료'), ('10005', '요청중');
INSERT INTO EPISODE_SERVER VALUES
  ('10001', '모델 서버 1', 1, NULL, NULL, 1),
  ('10002', '모델 서버 2', 1, NULL, NULL, 2);
