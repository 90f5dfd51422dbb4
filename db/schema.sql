-- The tables of the code components: one schema per SchemaTable.Owner, one table per SchemaTable,
-- columns as the schema columns say (V varchar(Length), L text, T timestamp, I integer, C numeric).
-- Loading it again leaves what is there.

CREATE SCHEMA IF NOT EXISTS CRM_Open311;
CREATE SCHEMA IF NOT EXISTS CRM;
CREATE SCHEMA IF NOT EXISTS WorkManagement;

CREATE TABLE IF NOT EXISTS CRM_Open311.ApplicationVendor (
	ADDBY varchar(30),
	ADDDTTM timestamp,
	APIKEY varchar(50),
	CODE varchar(10),
	DESCRIPT varchar(300),
	EFFDATE timestamp,
	EXPDATE timestamp,
	MODBY varchar(30),
	MODDTTM timestamp,
	PRIMARY KEY (CODE)
);

CREATE TABLE IF NOT EXISTS CRM.CRMAREA (
	ADDBY varchar(30),
	ADDDTTM timestamp,
	CODE varchar(10),
	DESCRIPT varchar(300),
	EFFDATE timestamp,
	EXPDATE timestamp,
	MODBY varchar(30),
	MODDTTM timestamp,
	PRIMARY KEY (CODE)
);

CREATE TABLE IF NOT EXISTS CRM.CRMBUDGET (
	ADDBY varchar(30),
	ADDDTTM timestamp,
	CODE varchar(24),
	DESCRIPT varchar(300),
	EFFDATE timestamp,
	EXPDATE timestamp,
	MODBY varchar(30),
	MODDTTM timestamp,
	PRIMARY KEY (CODE)
);

CREATE TABLE IF NOT EXISTS CRM.CRMDISTRICT (
	ADDBY varchar(30),
	ADDDTTM timestamp,
	CODE varchar(10),
	DESCRIPT varchar(300),
	EFFDATE timestamp,
	EXPDATE timestamp,
	MODBY varchar(30),
	MODDTTM timestamp,
	PRIMARY KEY (CODE)
);

CREATE TABLE IF NOT EXISTS CRM.CRMINSPTRTYPE (
	ADDBY varchar(30),
	ADDDTTM timestamp,
	CODE varchar(10),
	DESCRIPT varchar(300),
	EFFDATE timestamp,
	EXPDATE timestamp,
	MODBY varchar(30),
	MODDTTM timestamp,
	PRIMARY KEY (CODE)
);

CREATE TABLE IF NOT EXISTS CRM.CRMKBGROUP (
	ADDBY varchar(30),
	ADDDTTM timestamp,
	CODE varchar(10),
	DESCRIPT varchar(300),
	EFFDATE timestamp,
	EXPDATE timestamp,
	MODBY varchar(30),
	MODDTTM timestamp,
	PRIMARY KEY (CODE)
);

CREATE TABLE IF NOT EXISTS CRM.CRMLOGTYPE (
	ADDBY varchar(30),
	ADDDTTM timestamp,
	CODE varchar(10),
	DESCRIPT varchar(300),
	DPCOMMENTS text,
	DPCOMMENTS_SEARCH varchar(2000),
	EFFDATE timestamp,
	EXPDATE timestamp,
	MODBY varchar(30),
	MODDTTM timestamp,
	DPDISPLAY varchar(1),
	TYPEKEY integer,
	PRIMARY KEY (CODE)
);

CREATE TABLE IF NOT EXISTS CRM.CRMPRIORITY (
	ADDBY varchar(30),
	ADDDTTM timestamp,
	CODE varchar(10),
	DESCRIPT varchar(300),
	EFFDATE timestamp,
	EXPDATE timestamp,
	MODBY varchar(30),
	MODDTTM timestamp,
	PRIMARY KEY (CODE)
);

CREATE TABLE IF NOT EXISTS CRM.CRMPROJECT (
	ADDBY varchar(30),
	ADDDTTM timestamp,
	CODE varchar(10),
	DESCRIPT varchar(300),
	EFFDATE timestamp,
	EXPDATE timestamp,
	MODBY varchar(30),
	MODDTTM timestamp,
	PRIMARY KEY (CODE)
);

CREATE TABLE IF NOT EXISTS CRM.CRMREQTYPGRP (
	ADDBY varchar(30),
	ADDDTTM timestamp,
	CODE varchar(10),
	DESCRIPT varchar(300),
	EFFDATE timestamp,
	EXPDATE timestamp,
	MODBY varchar(30),
	MODDTTM timestamp,
	PRIMARY KEY (CODE)
);

CREATE TABLE IF NOT EXISTS CRM.CRMRESOLUTION (
	ADDBY varchar(30),
	ADDDTTM timestamp,
	CODE varchar(10),
	DESCRIPT varchar(300),
	EFFDATE timestamp,
	EXPDATE timestamp,
	MODBY varchar(30),
	MODDTTM timestamp,
	PRIMARY KEY (CODE)
);

CREATE TABLE IF NOT EXISTS CRM.CRMRESPONSIBILITY (
	ADDBY varchar(30),
	ADDDTTM timestamp,
	CODE varchar(10),
	DESCRIPT varchar(300),
	EFFDATE timestamp,
	EXPDATE timestamp,
	MODBY varchar(30),
	MODDTTM timestamp,
	PRIMARY KEY (CODE)
);

CREATE TABLE IF NOT EXISTS CRM.CRMSOURCE (
	ADDBY varchar(30),
	ADDDTTM timestamp,
	CODE varchar(10),
	DESCRIPT varchar(300),
	EFFDATE timestamp,
	EXPDATE timestamp,
	MODBY varchar(30),
	MODDTTM timestamp,
	PRIMARY KEY (CODE)
);

CREATE TABLE IF NOT EXISTS CRM.CRMEXTRAITEM (
	ADDBY varchar(30),
	ADDDTTM timestamp,
	CODE varchar(10),
	DESCRIPT varchar(300),
	EFFDATE timestamp,
	EXPDATE timestamp,
	MODBY varchar(30),
	MODDTTM timestamp,
	RATE numeric,
	USGUNIT varchar(10),
	PRIMARY KEY (CODE)
);

CREATE TABLE IF NOT EXISTS CRM.CRMTOOL (
	ADDBY varchar(30),
	ADDDTTM timestamp,
	CODE varchar(10),
	DESCRIPT varchar(300),
	EFFDATE timestamp,
	EXPDATE timestamp,
	MODBY varchar(30),
	MODDTTM timestamp,
	RATE numeric,
	USGUNIT varchar(10),
	PRIMARY KEY (CODE)
);

CREATE TABLE IF NOT EXISTS WorkManagement.UNITOFMEASURE (
	ADDBY varchar(30),
	ADDDTTM timestamp,
	CODE varchar(10),
	DESCRIPT varchar(300),
	EFFDATE timestamp,
	EXPDATE timestamp,
	MODBY varchar(30),
	MODDTTM timestamp,
	PRIMARY KEY (CODE)
);
