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

-- The trees of INVENTORY_SETTING_POP (added by the project part for INVENTORY_SA).
CREATE TABLE INVENTORY_INDUSTRY_ADM (
  AREA_CD    VARCHAR(10) NOT NULL PRIMARY KEY,
  ST_CD      VARCHAR(10),
  SIDO       VARCHAR(50),
  SIGUN      VARCHAR(50),
  GU         VARCHAR(50),
  SA_SIDO    VARCHAR(50),
  SA_SIGUNGU VARCHAR(50)
);

CREATE TABLE INVENTORY_CLASSIFY (
  MAIN_CATEGORY     VARCHAR(100),
  MIDDLE_CATEGORY   VARCHAR(100),
  SUB_CATEGORY      VARCHAR(100),
  SUB_SUB_CATEGORY  VARCHAR(100),
  FUEL_CATEGORY     VARCHAR(100),
  FUEL_SUB_CATEGORY VARCHAR(100),
  SCC               VARCHAR(10),
  TYPE              VARCHAR(10)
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
