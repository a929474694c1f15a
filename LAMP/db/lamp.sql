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

-- Air-quality stations: SIDO/SIGUN/NAME and the grid cell NX/NY for ANALYZE_DETAIL, DISTRICTNM/A_NAME/A_TYPE
-- ('도시대기') for ANALYZE_DETAIL_SA, SIDOCD/SGGCD/LAT/LON for SS_CONTROLLER.SS_DENSITY.
CREATE TABLE TMS_STATION (
  TMSID      VARCHAR(10) NOT NULL PRIMARY KEY,
  SIDOCD     VARCHAR(10),
  SGGCD      VARCHAR(10),
  SIDO       VARCHAR(50),
  SIGUN      VARCHAR(50),
  NAME       VARCHAR(50),
  DISTRICTNM VARCHAR(50),
  A_NAME     VARCHAR(50),
  A_TYPE     VARCHAR(20),
  NX INT, NY INT,
  LAT DOUBLE, LON DOUBLE
);

-- Measured air quality, hourly (hour-ending stamps): PM in ㎍/㎥, gases in ppm.
CREATE TABLE TMS (
  TMSID    VARCHAR(10) NOT NULL,
  DLOGDATE DATETIME    NOT NULL,
  PM10 DOUBLE, PM2_5 DOUBLE, O3 DOUBLE, NO2 DOUBLE, CO DOUBLE, SO2 DOUBLE,
  PRIMARY KEY (TMSID, DLOGDATE)
);

-- The air-quality model (CMAQ) at the stations, hourly, per project and scenario.
CREATE TABLE EPISODE_MODEL_RESULT (
  EPISODE_CD  VARCHAR(10) NOT NULL,
  SCENARIO_CD VARCHAR(10) NOT NULL,
  TMSID       VARCHAR(10) NOT NULL,
  DLOGDATE    DATETIME    NOT NULL,
  PM10 DOUBLE, PM2_5 DOUBLE, O3 DOUBLE, NO2 DOUBLE, CO DOUBLE, SO2 DOUBLE,
  PRIMARY KEY (EPISODE_CD, SCENARIO_CD, TMSID, DLOGDATE)
);

-- Source apportionment at the stations: the contribution of each area (EPISODE_SA.SA_AREA, or 'IC', 'BC',
-- '000') and emission sector (SA_EMISSION) to PM10 and PM2.5; the contributions of an hour sum to the total.
CREATE TABLE EPISODE_MODEL_RESULT_SA (
  EPISODE_CD  VARCHAR(10) NOT NULL,
  SCENARIO_CD VARCHAR(10) NOT NULL,
  TMSID       VARCHAR(10) NOT NULL,
  DLOGDATE    DATETIME    NOT NULL,
  SA_AREA     VARCHAR(10) NOT NULL,
  SA_EMISSION VARCHAR(10) NOT NULL,
  PM10 DOUBLE, PM2_5 DOUBLE,
  PRIMARY KEY (EPISODE_CD, SCENARIO_CD, TMSID, DLOGDATE, SA_AREA, SA_EMISSION)
);

-- Weather stations: ADDRESS starts with the province.
CREATE TABLE SURFACE_STATION (
  AWSID   VARCHAR(10) NOT NULL PRIMARY KEY,
  NM      VARCHAR(50),
  ADDRESS VARCHAR(200)
);

-- Measured weather, hourly: wind speed m/s, temperature ℃, humidity %.
CREATE TABLE SURFACE (
  AWSID    VARCHAR(10) NOT NULL,
  DLOGDATE DATETIME    NOT NULL,
  WINDSPEED DOUBLE, TEMPERATURE DOUBLE, HUMIDITY DOUBLE,
  PRIMARY KEY (AWSID, DLOGDATE)
);

-- The weather model (WRF, scenario '10000') at the weather stations, hourly: C_TA in kelvin.
CREATE TABLE EPISODE_WEATHER_RESULT (
  EPISODE_CD  VARCHAR(10) NOT NULL,
  SCENARIO_CD VARCHAR(10) NOT NULL,
  AWSID       VARCHAR(10) NOT NULL,
  DLOGDATE    DATETIME    NOT NULL,
  C_WS10 DOUBLE, C_TA DOUBLE, C_RH DOUBLE, W_PBLH DOUBLE,
  PRIMARY KEY (EPISODE_CD, SCENARIO_CD, AWSID, DLOGDATE)
);

-- Every hour the analyses may cover (filled in the code rows below).
CREATE TABLE E2M3_TIME (
  DLOGDATE DATETIME NOT NULL PRIMARY KEY
);

-- ---------------------------------------------------------------------------------------------
-- Road links and grid cells for the road-mobile GIS editor
-- ---------------------------------------------------------------------------------------------

-- Grid cells (ID = the Id of the cell in the grid file, see setting gridPath) and the road links crossing them.
CREATE TABLE SS_KOREA_LINK (
  ID INT NOT NULL, LINK_ID VARCHAR(20) NOT NULL, NX INT, NY INT, ROAD_RANK INT, LENGTH2 DOUBLE,
  PRIMARY KEY (ID, LINK_ID)
);

-- The same pieces drawn on the map: COORDINATE is a JavaScript array of [lon, lat]; USE_YN 'Y' makes a link selectable.
CREATE TABLE SS_LINK_COORDINATE (
  ID INT NOT NULL, NX INT, NY INT, LINK_ID VARCHAR(20) NOT NULL, ROAD_RANK INT, COORDINATE TEXT, USE_YN CHAR(1),
  PRIMARY KEY (ID, LINK_ID)
);

-- Daily traffic and speed per link and vehicle type; INVENTORY_MOBILE_CD holds the episode zone code.
CREATE TABLE SS_TRAFFIC_LINK (
  INVENTORY_MOBILE_CD VARCHAR(10) NOT NULL, LINK_ID VARCHAR(20) NOT NULL,
  SIDO_CD VARCHAR(10), SIDO VARCHAR(50), SIGUNGU_CD VARCHAR(10) NOT NULL, SIGUNGU VARCHAR(50), EUBMYEON VARCHAR(50),
  EMI_TYPE VARCHAR(20) NOT NULL, TRAFFIC DOUBLE, SPEED DOUBLE,
  PRIMARY KEY (INVENTORY_MOBILE_CD, LINK_ID, SIGUNGU_CD, EMI_TYPE)
);

-- Vehicle classes of a vehicle type (CCFO = EMI_TYPE): share of its traffic, model years and wear codes.
-- The class columns keep the case the editor's grid looks them up by (Mono matches grid column names by case).
CREATE TABLE SS_EMI_CCFO (
  SCC_FUEL_CD VARCHAR(20) NOT NULL PRIMARY KEY, SCC_CD VARCHAR(20), CCFO VARCHAR(20), RATIO DOUBLE,
  code1_nm VARCHAR(50), code2_nm VARCHAR(50), fcode_nm VARCHAR(50), Ocode_min INT, Ocode_max INT,
  TIRE_CODE INT, BREAK_CODE INT, ROAD_CODE INT, AXLE_COUNT DOUBLE
);

CREATE TABLE SS_CCFO_KSCC (
  SCC_CD VARCHAR(20) NOT NULL, CCFO VARCHAR(20) NOT NULL, KSCC1 VARCHAR(20), KSCC2 VARCHAR(20),
  PRIMARY KEY (SCC_CD, CCFO)
);

-- Emission factors (g/km): CAL_TYPE 1 = a*b*v^2 + c*v^d + e, else a*exp(b*v).
CREATE TABLE SS_RAW_FOMULA (
  SCC_FUEL_CD VARCHAR(20) NOT NULL, V_TYPE_2ND_DETAIL VARCHAR(50), V_TYPE_3RD VARCHAR(50), V_FUEL VARCHAR(50),
  POLLUTANT VARCHAR(20) NOT NULL, MIN_YEAR INT NOT NULL, MAX_YEAR INT, MIN_SPEED DOUBLE NOT NULL, MAX_SPEED DOUBLE,
  FOMULA VARCHAR(200), FACT_A DOUBLE, FACT_B DOUBLE, FACT_C DOUBLE, FACT_D DOUBLE, FACT_E DOUBLE, CAL_TYPE INT, USEYN CHAR(1),
  PRIMARY KEY (SCC_FUEL_CD, POLLUTANT, MIN_YEAR, MIN_SPEED)
);

CREATE TABLE SS_SULFUR_CONTENT (V_FUEL VARCHAR(50) NOT NULL PRIMARY KEY, SULFUR_VALUE DOUBLE);

CREATE TABLE SS_RAW_DETERIORATION (
  SCC_CD VARCHAR(20) NOT NULL, SCC_FUEL_CD VARCHAR(20) NOT NULL, CCFO VARCHAR(20) NOT NULL, POLLUTANT VARCHAR(20) NOT NULL,
  FACTOR DOUBLE, PRIMARY KEY (SCC_CD, SCC_FUEL_CD, CCFO, POLLUTANT)
);

-- Tyre, brake and road wear factors (g/km) and their PM10 / PM2.5 fractions.
CREATE TABLE SS_EEA_CLASSIFICATION (
  EEA_TYPE VARCHAR(10) NOT NULL, EEA_CODE INT NOT NULL, EEA_VALUE DOUBLE, PRIMARY KEY (EEA_TYPE, EEA_CODE)
);

CREATE TABLE SS_MASS_FRACTION (
  MASS_TYPE VARCHAR(10) NOT NULL, POLLUTANT VARCHAR(20) NOT NULL, MASS_VALUE DOUBLE, PRIMARY KEY (MASS_TYPE, POLLUTANT)
);

-- The cells of an inventory saved as scenarios in the editor, and their edited traffic (one row per link, class and cell).
CREATE TABLE SS_CCFO_USER_SELECT (
  INVENTORY_MOBILE_CD VARCHAR(10) NOT NULL, SELECT_CD VARCHAR(10) NOT NULL, ID VARCHAR(10) NOT NULL,
  NX INT NOT NULL, NY INT NOT NULL, COLOR VARCHAR(20),
  PRIMARY KEY (INVENTORY_MOBILE_CD, ID)
);

CREATE TABLE SS_CCFO_USER_TRAFFIC (
  INVENTORY_MOBILE_CD VARCHAR(10) NOT NULL, SELECT_CD VARCHAR(10) NOT NULL, ROAD_RANK_USE VARCHAR(20), ROAD_RANK INT,
  LINK_ID VARCHAR(20) NOT NULL, SCC_CD VARCHAR(20), SCC_FUEL_CD VARCHAR(20) NOT NULL, SIGUNGU_CD VARCHAR(10) NOT NULL,
  SIDO VARCHAR(50), SIGUNGU VARCHAR(50), NX INT NOT NULL, NY INT NOT NULL,
  CODE1_NM VARCHAR(50), CODE2_NM VARCHAR(50), FCODE_NM VARCHAR(50), OCODE_MIN INT, OCODE_MAX INT, CCFO VARCHAR(20) NOT NULL,
  TRAFFIC DOUBLE, SPEED DOUBLE, LENGTH2 DOUBLE, USER_TRAFFIC DOUBLE, USER_SPEED DOUBLE,
  PRIMARY KEY (INVENTORY_MOBILE_CD, SELECT_CD, LINK_ID, SIGUNGU_CD, NX, NY, CCFO, SCC_FUEL_CD)
);

-- Gridded base road emissions (kg/year) per sigungu (AREA_CD) and KSCC: fuel, tyre, brake and road wear.
CREATE TABLE SS_KOREA_EMI (
  NX INT NOT NULL, NY INT NOT NULL, AREA_CD VARCHAR(10) NOT NULL, KSCC VARCHAR(20) NOT NULL,
  SOX DOUBLE, NOX DOUBLE, CO DOUBLE, PM10 DOUBLE, VOC DOUBLE, NH3 DOUBLE, PM2_5 DOUBLE,
  PRIMARY KEY (NX, NY, AREA_CD, KSCC)
);
CREATE TABLE SS_KOREA_TIRE_EMI LIKE SS_KOREA_EMI;
CREATE TABLE SS_KOREA_BREAK_EMI LIKE SS_KOREA_EMI;
CREATE TABLE SS_KOREA_ROAD_EMI LIKE SS_KOREA_EMI;

-- Base road emissions per link of a region (INVENTORY_MOBILE_CD: '10001' 화성, '10002' 여수).
CREATE TABLE SS_BASEROAD_EMI (
  INVENTORY_MOBILE_CD VARCHAR(10) NOT NULL, LINKID VARCHAR(20) NOT NULL, KSCC VARCHAR(20) NOT NULL, AREA_CD VARCHAR(10) NOT NULL,
  SIDO VARCHAR(50), SIGUNGU VARCHAR(50), NX INT NOT NULL, NY INT NOT NULL,
  SOX DOUBLE, NOX DOUBLE, CO DOUBLE, PM10 DOUBLE, VOC DOUBLE, NH3 DOUBLE, PM2_5 DOUBLE,
  PRIMARY KEY (INVENTORY_MOBILE_CD, LINKID, KSCC, AREA_CD, NX, NY)
);

CREATE TABLE SS_KOREA_SIGUNGU_LCC (SIGUNGU_CD VARCHAR(10) NOT NULL PRIMARY KEY, SIDO VARCHAR(50), SIGUNGU VARCHAR(50));

-- Sample links of the road-mobile editor: three links over the 3 x 3 cells of data/grid.geojson (화성, zone 10001).
INSERT INTO SS_KOREA_LINK VALUES
  (325108, '1000100', 108, 325, 101, 1000),
  (325109, '1000100', 109, 325, 101, 1000),
  (325110, '1000100', 110, 325, 101, 1000),
  (324109, '1000200', 109, 324, 103, 1000),
  (325109, '1000200', 109, 325, 103, 1000),
  (326109, '1000200', 109, 326, 103, 1000),
  (324108, '1000300', 108, 324, 105, 600);
INSERT INTO SS_LINK_COORDINATE VALUES
  (325108, 108, 325, '1000100', 101, '[[126.83,37.2135],[126.8413,37.2135]]', 'Y'),
  (325109, 109, 325, '1000100', 101, '[[126.8413,37.2135],[126.8526,37.2135]]', 'Y'),
  (325110, 110, 325, '1000100', 101, '[[126.8526,37.2135],[126.8639,37.2135]]', 'Y'),
  (324109, 109, 324, '1000200', 103, '[[126.84695,37.2],[126.84695,37.209]]', 'Y'),
  (325109, 109, 325, '1000200', 103, '[[126.84695,37.209],[126.84695,37.218]]', 'Y'),
  (326109, 109, 326, '1000200', 103, '[[126.84695,37.218],[126.84695,37.227]]', 'Y'),
  (324108, 108, 324, '1000300', 105, '[[126.83226,37.2018],[126.83904,37.2063]]', 'Y');
INSERT INTO SS_TRAFFIC_LINK VALUES
  ('10001', '1000100', '41', '경기도', '41590', '화성시', '봉담읍', 'C01', 20000, 90),
  ('10001', '1000100', '41', '경기도', '41590', '화성시', '봉담읍', 'C02', 5000, 80),
  ('10001', '1000200', '41', '경기도', '41590', '화성시', '봉담읍', 'C01', 8000, 50),
  ('10001', '1000200', '41', '경기도', '41590', '화성시', '봉담읍', 'C02', 1000, 45),
  ('10001', '1000300', '41', '경기도', '41590', '화성시', '봉담읍', 'C01', 3000, 40),
  ('10001', '1000300', '41', '경기도', '41590', '화성시', '봉담읍', 'C02', 300, 35);
INSERT INTO SS_KOREA_EMI VALUES
  (108, 325, '41590', '1007010101', 0.02, 310, 2150, 4.1, 160, 42, 3.7),
  (109, 324, '41590', '2007010101', 0.01, 120, 860, 1.6, 64, 17, 1.5),
  (110, 326, '41590', '2007030102', 0.03, 950, 240, 24, 48, 0.3, 22);
INSERT INTO SS_KOREA_TIRE_EMI VALUES (108, 325, '41590', '1007010101', 0, 0, 0, 28, 0, 0, 20);
INSERT INTO SS_KOREA_BREAK_EMI VALUES (108, 325, '41590', '1007010101', 0, 0, 0, 35, 0, 0, 14);
INSERT INTO SS_KOREA_ROAD_EMI VALUES (108, 325, '41590', '1007010101', 0, 0, 0, 40, 0, 0, 22);
INSERT INTO SS_BASEROAD_EMI VALUES
  ('10001', '1000100', '1007010101', '41590', '경기도', '화성시', 108, 325, 0.02, 310, 2150, 4.1, 160, 42, 3.7),
  ('10001', '1000100', '1007030102', '41590', '경기도', '화성시', 109, 325, 0.05, 1900, 480, 48, 96, 0.6, 44),
  ('10001', '1000200', '2007010101', '41590', '경기도', '화성시', 109, 324, 0.01, 120, 860, 1.6, 64, 17, 1.5);
INSERT INTO SS_KOREA_SIGUNGU_LCC VALUES ('41590', '경기도', '화성시');

-- ---------------------------------------------------------------------------------------------
-- Code rows
-- ---------------------------------------------------------------------------------------------

INSERT INTO EPISODE_ZONE VALUES ('10001', '수도권'), ('10002', '남부권');
INSERT INTO EPISODE_AREA VALUES ('10001', '화성', '화성'), ('10002', '여수', '여수');
INSERT INTO EPISODE_STATUS_INFO VALUES ('10001', '수행중'), ('10002', '정상 종료'), ('10005', '요청중');
INSERT INTO EPISODE_SERVER VALUES
  ('10001', '모델 서버 1', 1, NULL, NULL, 1),
  ('10002', '모델 서버 2', 1, NULL, NULL, 2);

-- Analysis dialogs: the hours of 2010 to 2030, hour-ending (01:00 of the first day to 00:00 after the last).
INSERT INTO E2M3_TIME SELECT TIMESTAMP '2010-01-01 01:00:00' + INTERVAL seq HOUR FROM seq_0_to_184079;

-- Road-mobile GIS editor: vehicle classes, emission factors, sulfur content, wear factors.
INSERT INTO SS_EMI_CCFO VALUES
  ('0701010101', '07010101', 'C01', 0.6, '승용차', '소형', '휘발유', 2010, 2015, 1, 1, 1, 2),
  ('0701010201', '07010102', 'C01', 0.4, '승용차', '소형', '경유', 2016, 2020, 1, 1, 1, 2),
  ('0703010102', '07030101', 'C02', 1.0, '화물차', '대형', '경유', 2010, 2020, 3, 2, 2, 3);
INSERT INTO SS_CCFO_KSCC VALUES
  ('07010101', 'C01', '1007010101', '2007010101'),
  ('07010102', 'C01', '1007010102', '2007010102'),
  ('07030101', 'C02', '1007030102', '2007030102');
INSERT INTO SS_RAW_FOMULA
  SELECT f.SCC_FUEL_CD, f.DETAIL, f.V3, f.FUEL, p.POLLUTANT, 2010, 2020, 0, 200, 'c*v^d+e', 0, 0, p.C * f.K, -0.5, p.E * f.K, 1, 'Y'
  FROM (SELECT '0701010101' AS SCC_FUEL_CD, '소형승용 휘발유' AS DETAIL, '소형' AS V3, '휘발유' AS FUEL, 1 AS K
        UNION ALL SELECT '0701010201', '소형승용 경유', '소형', '경유', 1.5
        UNION ALL SELECT '0703010102', '대형화물 경유', '대형', '경유', 8) f,
       (SELECT 'CO' AS POLLUTANT, 8 AS C, 0.3 AS E UNION ALL SELECT 'NOx', 2, 0.1 UNION ALL SELECT 'VOC', 0.8, 0.01
        UNION ALL SELECT 'NH3', 0, 0.02 UNION ALL SELECT 'PM10', 0.05, 0.005 UNION ALL SELECT 'PM2.5', 0.045, 0.0045
        UNION ALL SELECT 'FC', 300, 50) p;
INSERT INTO SS_SULFUR_CONTENT VALUES ('휘발유', 0.00001), ('경유', 0.00001);
INSERT INTO SS_EEA_CLASSIFICATION VALUES
  ('TIRE', 1, 0.0107), ('TIRE', 3, 0.0045), ('BREAK', 1, 0.0075), ('BREAK', 2, 0.0327), ('ROAD', 1, 0.015), ('ROAD', 2, 0.076);
INSERT INTO SS_MASS_FRACTION VALUES
  ('TIRE', 'PM10', 0.6), ('TIRE', 'PM2.5', 0.42), ('BREAK', 'PM10', 0.98), ('BREAK', 'PM2.5', 0.39), ('ROAD', 'PM10', 0.5), ('ROAD', 'PM2.5', 0.27);

-- Sample reference rows, so that a new user can do the inventory, scenario, road-mobile and analysis jobs
-- from the start: 화성 (경기도 화성시, sigungu 41590, 수도권) and 여수 (전라남도 여수시, 46130, 남부권); the region code
-- AREA_CD and the station code ST_CD are the sigungu code. Emissions in ton/year.
-- Regions of the popup trees (AREA, SA_AREA) and of the industrial-complex sheets (AREA_CD).
INSERT INTO INVENTORY_INDUSTRY_ADM VALUES
  ('41590', '41590', '경기도', '화성시', '화성시', '경기도', '화성시'),
  ('46130', '46130', '전라남도', '여수시', '여수시', '전라남도', '여수시');
-- Sector tree (EMISSION, EMISSION_POINT, 배출량 비교 rows): every class the baseline below uses.
INSERT INTO INVENTORY_CLASSIFY VALUES
  ('에너지산업 연소', '공공발전시설', '기력', '보일러', '유연탄', '유연탄', '0101010101', 'POINT'),
  ('비산업 연소', '주거용 시설', '보일러', '가정용 보일러', 'LNG', 'LNG', '0203010103', 'AREA'),
  ('제조업 연소', '석유화학제품업', '보일러', '산업용 보일러', '벙커C유', '벙커C유', '0305010104', 'AREA'),
  ('제조업 연소', '조립금속산업', '보일러', '산업용 보일러', 'LNG', 'LNG', '0307010103', 'AREA'),
  ('제조업 연소', '조립금속산업', '공정로', '가열로', 'LNG', 'LNG', '0307020103', 'POINT'),
  ('생산공정', '석유화학제품업', '유기화학제품 제조', '반응공정', '해당없음', '해당없음', '0405010100', 'AREA'),
  ('생산공정', '조립금속산업', '도장공정', '도장시설', '해당없음', '해당없음', '0407010100', 'AREA'),
  ('도로이동오염원', '승용차', '소형', '엔진가열', '휘발유', '휘발유', '0701010101', 'AREA'),
  ('도로이동오염원', '화물차', '대형', '엔진가열', '경유', '경유', '0703010102', 'AREA');
-- Source codes and fuels of industrial-complex sheets (SCC, FUEL) and of road-mobile KSCCs ('10'/'20' + SCC + FUEL_CD).
INSERT INTO INVENTORY_INDUSTRY_SCC_TREF VALUES
  ('030501', '제조업 연소', '석유화학제품업', '보일러', '산업용 보일러'),
  ('030701', '제조업 연소', '조립금속산업', '보일러', '산업용 보일러'),
  ('040501', '생산공정', '석유화학제품업', '유기화학제품 제조', '반응공정'),
  ('040701', '생산공정', '조립금속산업', '도장공정', '도장시설'),
  ('070101', '도로이동오염원', '승용차', '소형', '엔진가열'),
  ('070301', '도로이동오염원', '화물차', '대형', '엔진가열');
INSERT INTO INVENTORY_INDUSTRY_FUEL_SREF VALUES
  ('휘발유', '01', '휘발유', '휘발유'), ('경유', '02', '경유', '경유'), ('LNG', NULL, 'LNG', 'LNG'),
  ('벙커C유', NULL, '벙커C유', '벙커C유'), ('해당없음', NULL, '해당없음', '해당없음');
-- Road-mobile apply and the scenario region groups: the station of each sample sigungu.
INSERT INTO INVENTORY_MOBILE_ROAD_STCY VALUES
  ('41590', '경기도', '화성시', '화성시', '41590', '수도권'),
  ('46130', '전라남도', '여수시', '여수시', '46130', '남부권');

-- Baseline inventory '10000' that INVENTORY's 신규 저장 copies (it has no INVENTORY_INFO row, so no user lists it).
INSERT INTO INVENTORY_AREA VALUES
  ('10000', '41590', '0203010103', '경기도', '화성시', '화성시', '비산업 연소', '주거용 시설', '보일러', '가정용 보일러', 'LNG', 'LNG', 0.5, 420, 180, 6, 12, 0.3, 6),
  ('10000', '41590', '0307010103', '경기도', '화성시', '화성시', '제조업 연소', '조립금속산업', '보일러', '산업용 보일러', 'LNG', 'LNG', 1.2, 310, 95, 4.5, 6, 0.2, 4.2),
  ('10000', '41590', '0407010100', '경기도', '화성시', '화성시', '생산공정', '조립금속산업', '도장공정', '도장시설', '해당없음', '해당없음', 0.1, 2, 1, 12, 1850, 0.1, 9),
  ('10000', '41590', '0701010101', '경기도', '화성시', '화성시', '도로이동오염원', '승용차', '소형', '엔진가열', '휘발유', '휘발유', 1.5, 380, 2900, 2.1, 290, 45, 1.9),
  ('10000', '41590', '0703010102', '경기도', '화성시', '화성시', '도로이동오염원', '화물차', '대형', '엔진가열', '경유', '경유', 0.8, 1650, 420, 48, 95, 1.2, 44),
  ('10000', '46130', '0305010104', '전라남도', '여수시', '여수시', '제조업 연소', '석유화학제품업', '보일러', '산업용 보일러', '벙커C유', '벙커C유', 2100, 1300, 160, 85, 9, 0.5, 62),
  ('10000', '46130', '0405010100', '전라남도', '여수시', '여수시', '생산공정', '석유화학제품업', '유기화학제품 제조', '반응공정', '해당없음', '해당없음', 150, 90, 210, 40, 5200, 12, 25),
  ('10000', '46130', '0703010102', '전라남도', '여수시', '여수시', '도로이동오염원', '화물차', '대형', '엔진가열', '경유', '경유', 0.4, 980, 250, 29, 56, 0.7, 26);
-- Two stacks (1종 발전소 in 여수, 2종 공장 in 화성), one row per pollutant, months VAL/12; INVENTORY_POINT sums them.
INSERT INTO INVENTORY_POINT_DETAIL (INVENTORY_CD, ST_CD, SCC, PLANT_ID, SIDO, SIGUN, GU, MAIN_CATEGORY, MIDDLE_CATEGORY, SUB_CATEGORY,
    SUB_SUB_CATEGORY, FUEL_CATEGORY, FUEL_SUB_CATEGORY, LAT, LON, REGISTRATION_NUMBER, BUSINESS_NAME, BUSUNESS_ADDRESS, CATEGORY_NAME,
    CATEGORY_NUM, TYPE_NUM, POL, VAL_M01, VAL_M02, VAL_M03, VAL_M04, VAL_M05, VAL_M06, VAL_M07, VAL_M08, VAL_M09, VAL_M10, VAL_M11, VAL_M12, VAL)
  SELECT '10000', s.ST, s.SCC, s.PLANT, s.SIDO, s.SIGUN, s.SIGUN, c.MAIN_CATEGORY, c.MIDDLE_CATEGORY, c.SUB_CATEGORY, c.SUB_SUB_CATEGORY,
    c.FUEL_CATEGORY, c.FUEL_SUB_CATEGORY, s.LAT, s.LON, s.REG, s.NM, CONCAT(s.SIDO, ' ', s.SIGUN), s.CAT, s.NUM, '1', p.POL,
    p.V / 12, p.V / 12, p.V / 12, p.V / 12, p.V / 12, p.V / 12, p.V / 12, p.V / 12, p.V / 12, p.V / 12, p.V / 12, p.V / 12, p.V
  FROM (SELECT '46130' AS ST, '0101010101' AS SCC, '1' AS PLANT, '전라남도' AS SIDO, '여수시' AS SIGUN, 34.84 AS LAT, 127.68 AS LON,
          '46130-0001' AS REG, '여수 예시발전소' AS NM, '화력발전업' AS CAT, '1' AS NUM
        UNION ALL SELECT '41590', '0307020103', '2', '경기도', '화성시', 37.212, 126.845, '41590-0001', '화성 예시공장', '자동차 제조업', '2') s
  JOIN INVENTORY_CLASSIFY c ON c.SCC = s.SCC
  JOIN (SELECT '46130' AS ST, 'SOx' AS POL, 3200 AS V UNION ALL SELECT '46130', 'NOx', 4100 UNION ALL SELECT '46130', 'CO', 620
        UNION ALL SELECT '46130', 'PM10', 210 UNION ALL SELECT '46130', 'PM2.5', 140 UNION ALL SELECT '46130', 'VOC', 30
        UNION ALL SELECT '46130', 'NH3', 5 UNION ALL SELECT '41590', 'SOx', 1 UNION ALL SELECT '41590', 'NOx', 260
        UNION ALL SELECT '41590', 'CO', 85 UNION ALL SELECT '41590', 'PM10', 3 UNION ALL SELECT '41590', 'PM2.5', 2.7
        UNION ALL SELECT '41590', 'VOC', 4 UNION ALL SELECT '41590', 'NH3', 0.2) p ON p.ST = s.ST;
INSERT INTO INVENTORY_POINT
  SELECT INVENTORY_CD, ST_CD, SCC, SIDO, SIGUN, GU, MAIN_CATEGORY, MIDDLE_CATEGORY, SUB_CATEGORY, SUB_SUB_CATEGORY, FUEL_CATEGORY, FUEL_SUB_CATEGORY,
    SUM(IF(POL = 'SOx', VAL, 0)), SUM(IF(POL = 'NOx', VAL, 0)), SUM(IF(POL = 'CO', VAL, 0)), SUM(IF(POL = 'PM10', VAL, 0)),
    SUM(IF(POL = 'VOC', VAL, 0)), SUM(IF(POL = 'NH3', VAL, 0)), SUM(IF(POL = 'PM2.5', VAL, 0))
  FROM INVENTORY_POINT_DETAIL WHERE INVENTORY_CD = '10000' GROUP BY ST_CD, SCC;

-- 정책 시나리오: one scenario of each way the screen computes (a1-a4; b by 대/중분류, +연료, +소분류, with and without
-- region groups); the b types reduce by 물량 × the emission per unit (ton/year) of their region group RG.
INSERT INTO INVENTORY_SCENARIO VALUES
  ('80001', '석탄발전 가동 중지', 'a1', '석탄발전 감축', '0'),
  ('80002', '석탄발전 상한제약', 'a2', '석탄발전 감축', '0'),
  ('80003', '사업장 SOx·NOx·먼지 저감', 'a3', '사업장 관리', '1'),
  ('80004', '사업장 배출 저감', 'a4', '사업장 관리', '1'),
  ('80005', '노후 화물차 조기폐차', 'b8', '수송 부문', '2'),
  ('80006', '승용차 전기차 전환', 'b2', '수송 부문', '2'),
  ('80007', '대형 화물차 매연저감장치 부착', 'b3', '수송 부문', '2'),
  ('80008', '산업용 보일러 연료 전환', 'b1', '난방·산업 부문', '3'),
  ('80009', '가정용 저녹스 보일러 보급', 'b6', '난방·산업 부문', '3');
INSERT INTO INVENTORY_SCENARIO_AMOUNT VALUES
  ('b8', '수도권', '도로이동오염원', '화물차', NULL, NULL, 0.0001, 0.35, 0.08, 0.012, 0.02, 0.0002, 0.011),
  ('b8', '남부권', '도로이동오염원', '화물차', NULL, NULL, 0.0001, 0.3, 0.07, 0.01, 0.018, 0.0002, 0.009),
  ('b2', '수도권', '도로이동오염원', '승용차', NULL, '휘발유', 0.0002, 0.02, 0.3, 0.0003, 0.03, 0.005, 0.0003),
  ('b3', '수도권', '도로이동오염원', '화물차', '대형', '경유', 0, 0, 0.05, 0.01, 0.01, 0, 0.009),
  ('b3', '남부권', '도로이동오염원', '화물차', '대형', '경유', 0, 0, 0.04, 0.008, 0.008, 0, 0.007),
  ('b1', '전국', '제조업 연소', '석유화학제품업', '보일러', '벙커C유', 12, 3, 0.2, 0.4, 0, 0, 0.3),
  ('b6', '전국', '비산업 연소', '주거용 시설', NULL, 'LNG', 0, 0.003, 0, 0, 0, 0, 0);

-- Analysis dialogs: air-quality stations (NX/NY on the grid of data/grid.geojson) in 화성 and 여수 among the ones
-- ANALYZE_DETAIL_SA averages, and the weather stations it names for them; their measurements come from the networks.
INSERT INTO TMS_STATION VALUES
  ('131551', '41', '41590', '경기도', '화성시', '봉담', '화성시', '봉담', '도시대기', 109, 325, 37.213, 126.847),
  ('131552', '41', '41590', '경기도', '화성시', '향남', '화성시', '향남', '도시대기', 115, 316, 37.13, 126.92),
  ('131553', '41', '41590', '경기도', '화성시', '송산', '화성시', '송산', '도시대기', 98, 325, 37.21, 126.72),
  ('336352', '46', '46130', '전라남도', '여수시', '문수동', '여수시', '문수동', '도시대기', 185, 51, 34.75, 127.7),
  ('336353', '46', '46130', '전라남도', '여수시', '여천동', '여수시', '여천동', '도시대기', 181, 54, 34.77, 127.66);
INSERT INTO SURFACE_STATION VALUES ('119', '수원', '경기도 수원시 권선구'), ('266', '광양', '전라남도 광양시');
