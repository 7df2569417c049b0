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

-- Report variants (object SQUERY_USER_VARIANT): their query, written for this database with the
-- report's parameters as @name, and the code of their template (link_self).
CREATE TABLE object_var (
	link int PRIMARY KEY,
	object int NOT NULL REFERENCES s_objects,
	name varchar(254) NOT NULL,
	link_self varchar(64),
	sql_text text
);

-- The workplace's tree: catalogues (code), their folders, report variants (object_var) and
-- document types (object, node type NODE_DOC_ARM); t_gate links parents to children.
CREATE TABLE gate (
	link int PRIMARY KEY,
	code varchar(64),
	name varchar(254) NOT NULL,
	node_type varchar(32),
	object int REFERENCES s_objects,
	object_var int REFERENCES object_var
);

CREATE TABLE t_gate (
	parent_id int NOT NULL REFERENCES gate,
	child_id int NOT NULL REFERENCES gate,
	PRIMARY KEY (parent_id, child_id)
);

-- Settings of a report or print form by code (a variant's link or a document type's code): page
-- size and orientation, units, the template's name (TEMPLATE).
CREATE TABLE rep_nastr (
	code varchar(64) NOT NULL,
	name varchar(64) NOT NULL,
	value varchar(254),
	note varchar(254),
	PRIMARY KEY (code, name)
);

-- Templates kept in the database, cell by cell (a template not here is read from its file in
-- the report folder).
CREATE TABLE rep_template (
	name varchar(254) NOT NULL,
	r int NOT NULL,
	c int NOT NULL,
	value varchar(1000),
	PRIMARY KEY (name, r, c)
);

-- The columns a document type's list has (field_data: the column of dbo.list's rows), and those
-- the workplace shows (armDocFields).
CREATE TABLE object_fields (
	object_code varchar(64) NOT NULL,
	obj_code varchar(64) NOT NULL,
	title varchar(254),
	field_data varchar(64),
	orders int,
	PRIMARY KEY (object_code, obj_code)
);

CREATE TABLE armdocfields (
	doccode varchar(64) NOT NULL,
	field varchar(64) NOT NULL,
	PRIMARY KEY (doccode, field)
);

-- Files attached to documents: their name on the upload service (path) and as shown.
CREATE TABLE doc_files (
	link int PRIMARY KEY,
	doc_link int NOT NULL REFERENCES rem1,
	path varchar(254) NOT NULL,
	filename varchar(254) NOT NULL,
	users varchar(128),
	date timestamp,
	sig text
);

-- Signatures put on documents.
CREATE TABLE doc_sign (
	link serial PRIMARY KEY,
	doc_code varchar(64) NOT NULL,
	doc_link int NOT NULL,
	signature text NOT NULL,
	user_name varchar(128) NOT NULL,
	date timestamp NOT NULL
);

-- The map: a region's colour on the map bitmap (0xRRGGBB), its correspondent, its node in the
-- Svod database and its name.
CREATE TABLE armcolorcorr (
	color int PRIMARY KEY,
	corr int NOT NULL REFERENCES s_corr,
	svodcorr int,
	note varchar(254),
	base varchar(128)
);

-- Correspondents' values by kind (object): a region's colour in the colour dictionary, the
-- database holding its own dictionary.
CREATE TABLE s_corr_app (
	link_up int NOT NULL REFERENCES s_corr,
	object int NOT NULL REFERENCES s_objects,
	orders int NOT NULL DEFAULT 1,
	value varchar(254)
);

-- The map's menu: sections (type 0), a region's report file (1), a report of all regions (2), a
-- link (3); color null for every region.
CREATE TABLE armmapmenu (
	link int PRIMARY KEY,
	note varchar(254) NOT NULL,
	type int NOT NULL,
	value varchar(254),
	path varchar(254),
	topitem int,
	color int,
	orders int
);

-- The regions' budget execution reports (form 72N317): a line of a section (razdel 1 income,
-- 2 expense, 3 sources) and its value in a column (8-55: 16 per section).
CREATE TABLE svod_value (
	corr int NOT NULL REFERENCES s_corr,
	date timestamp NOT NULL,
	razdel int NOT NULL,
	orders int NOT NULL,
	name varchar(254),
	code varchar(10),
	cbkexp varchar(20),
	col int NOT NULL,
	value numeric(18,2)
);

GRANT USAGE ON SCHEMA dbo TO mcub_users;
GRANT SELECT, INSERT, UPDATE, DELETE ON ALL TABLES IN SCHEMA dbo TO mcub_users;
GRANT USAGE ON ALL SEQUENCES IN SCHEMA dbo TO mcub_users;
