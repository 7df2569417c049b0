-- The site's main (budget) database: the tables and views the site names. Everything lives in
-- schema dbo, as on SQL Server; the database searches dbo first.
CREATE SCHEMA dbo;
DO $$ BEGIN EXECUTE format('ALTER DATABASE %I SET search_path = dbo, public', current_database()); END $$;
SET search_path = dbo, public;

-- Settings of the workplace (one row): panel type, main account, where the Delo and Svod
-- databases are ("server.database", or just "database" on the same server), what the menu shows.
CREATE TABLE armnastr (
	control_panel_type int NOT NULL DEFAULT 0,
	main_acc varchar(40),
	delo_base varchar(128),
	svod_base varchar(128),
	arm_for_reports varchar(254),
	bks_base varchar(254),
	reports_show int NOT NULL DEFAULT 0,
	acc_state_show int NOT NULL DEFAULT 0,
	map_show int NOT NULL DEFAULT 0,
	storage_reports_show int NOT NULL DEFAULT 0,
	path_for_storage_reports varchar(254),
	report_dir varchar(254),
	show_weather int NOT NULL DEFAULT 0,
	weather_html text,
	region varchar(128),
	server_map_path varchar(254),
	client_map_path varchar(254)
);

-- Extra menu sections and items: type 0 a section, 2 a report file, 3 a page.
CREATE TABLE armreportsfromcp (
	link int PRIMARY KEY,
	note varchar(254),
	type int NOT NULL,
	value varchar(254),
	topitem int,
	orders int
);

-- Object types (documents, forms, settings) by code.
CREATE TABLE s_objects (
	link int PRIMARY KEY,
	code varchar(64) NOT NULL UNIQUE,
	name varchar(254)
);

-- Values of object properties: the common one (user_name '') and each user's own.
CREATE TABLE object_prop_value (
	object_code varchar(64) NOT NULL,
	prop_code varchar(64) NOT NULL,
	user_name varchar(128) NOT NULL DEFAULT '',
	value text,
	PRIMARY KEY (object_code, prop_code, user_name)
);

-- Correspondents (organisations) and their accounts; acc_form is the account-state form whose
-- dictionary lists the account.
CREATE TABLE s_corr (
	link int PRIMARY KEY,
	sname varchar(254) NOT NULL,
	inn varchar(12)
);

CREATE TABLE s_account (
	link int PRIMARY KEY,
	account varchar(40) NOT NULL,
	corr int NOT NULL REFERENCES s_corr,
	baccount int REFERENCES s_account,
	state int NOT NULL DEFAULT 1,
	acc_form int
);

-- Which correspondent each user works for.
CREATE TABLE user_corr (
	user_name varchar(128) PRIMARY KEY,
	corr int NOT NULL REFERENCES s_corr
);

-- The register of documents: daily reports (D0512884), account-state forms (DOCUMENTS_ACCSTATE).
CREATE TABLE rem1 (
	link int PRIMARY KEY,
	object int NOT NULL REFERENCES s_objects,
	date timestamp,
	number varchar(40),
	name varchar(254),
	baccount int REFERENCES s_account,
	bcorr int REFERENCES s_corr
);

-- Payment documents: from corr/caccount to corr3/caccount3; part_no/row_no is the line of the
-- daily report they count in, exec 1 when carried out.
CREATE TABLE pay_doc (
	link int PRIMARY KEY,
	date timestamp NOT NULL,
	number varchar(40),
	sum_calc numeric(18,2) NOT NULL,
	corr int REFERENCES s_corr,
	caccount varchar(40),
	corr3 int REFERENCES s_corr,
	caccount3 varchar(40),
	baccount int REFERENCES s_account,
	part_no int NOT NULL,
	row_no int NOT NULL,
	exec int NOT NULL DEFAULT 1,
	kbk varchar(20)
);

-- Links picked for a call (by a batch's RID), and accounts picked for the account-state form.
CREATE TABLE sys_link (
	rid uuid NOT NULL,
	link int NOT NULL
);

CREATE TABLE sys_control_corr_acc (
	rid uuid NOT NULL,
	account int,
	baccount int,
	corr int
);

-- The daily report (form 0512884): each indicator is the sum of the day's carried-out payments
-- of its line, for the report's account.
CREATE VIEW d0512884 AS
SELECT r.link, r.date, r.number, r.baccount, r.bcorr,
	coalesce(sum(p.sum_calc) FILTER (WHERE p.part_no = 1 AND p.row_no = 1), 0) AS s_f_in1,
	coalesce(sum(p.sum_calc) FILTER (WHERE p.part_no = 1 AND p.row_no = 2), 0) AS s_inctgt,
	coalesce(sum(p.sum_calc) FILTER (WHERE p.part_no = 1 AND p.row_no = 3), 0) AS s_incoth,
	coalesce(sum(p.sum_calc) FILTER (WHERE p.part_no = 2 AND p.row_no = 1), 0) AS s_ofr,
	coalesce(sum(p.sum_calc) FILTER (WHERE p.part_no = 3 AND p.row_no = 2), 0) AS s_in_acc,
	coalesce(sum(p.sum_calc) FILTER (WHERE p.part_no = 3 AND p.row_no = 3), 0) AS s_out_acc
FROM rem1 r
	JOIN s_objects o ON o.link = r.object AND o.code = 'D0512884'
	LEFT JOIN pay_doc p ON p.date = r.date AND p.baccount = r.baccount AND p.exec = 1
GROUP BY r.link, r.date, r.number, r.baccount, r.bcorr;

GRANT USAGE ON SCHEMA dbo TO mcub_users;
GRANT SELECT, INSERT, UPDATE, DELETE ON ALL TABLES IN SCHEMA dbo TO mcub_users;
