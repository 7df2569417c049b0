-- The main database's functions and procedures. A procedure that gives result sets returns one
-- cursor per set (the site's provider fetches each as a table); the others return void.
SET search_path = dbo, public;

-- T-SQL joins strings with +.
CREATE OPERATOR dbo.+ (LEFTARG = text, RIGHTARG = text, FUNCTION = pg_catalog.textcat);

-- SQL Server's built-ins the site calls.
CREATE FUNCTION suser_sname() RETURNS text LANGUAGE sql STABLE AS $$ SELECT session_user::text $$;
CREATE FUNCTION suser_sid() RETURNS text LANGUAGE sql STABLE AS $$ SELECT session_user::text $$;
CREATE FUNCTION user_id(name text) RETURNS int LANGUAGE sql STABLE AS $$ SELECT oid::int FROM pg_roles WHERE rolname = name $$;
CREATE FUNCTION newid() RETURNS uuid LANGUAGE sql VOLATILE AS $$ SELECT gen_random_uuid() $$;
CREATE FUNCTION getdate() RETURNS timestamp LANGUAGE sql STABLE AS $$ SELECT localtimestamp $$;
CREATE FUNCTION str(x numeric) RETURNS text LANGUAGE sql IMMUTABLE AS $$ SELECT lpad(round(x)::text, 10) $$;

-- The link of an object type by its code.
CREATE FUNCTION obj_id(code varchar) RETURNS int LANGUAGE sql STABLE AS $$
	SELECT o.link FROM dbo.s_objects o WHERE o.code = obj_id.code
$$;

-- A property value of an object: the user's own (foruser 1) before the common one.
CREATE FUNCTION get_val(obj varchar, prop varchar, foruser int) RETURNS text LANGUAGE sql STABLE AS $$
	SELECT v.value FROM dbo.object_prop_value v
	WHERE v.object_code = obj AND v.prop_code = prop
		AND (v.user_name = '' OR (foruser = 1 AND v.user_name = session_user))
	ORDER BY v.user_name DESC LIMIT 1
$$;

-- Sets the user's own value of an object property.
CREATE FUNCTION set_val(obj varchar, prop varchar, value text) RETURNS void LANGUAGE sql AS $$
	INSERT INTO dbo.object_prop_value (object_code, prop_code, user_name, value)
	VALUES (obj, prop, session_user, value)
	ON CONFLICT (object_code, prop_code, user_name) DO UPDATE SET value = EXCLUDED.value
$$;

-- The user's organisation.
CREATE FUNCTION corr_user_data() RETURNS TABLE (corr int, sname varchar) LANGUAGE sql STABLE AS $$
	SELECT u.corr, c.sname FROM dbo.user_corr u JOIN dbo.s_corr c ON c.link = u.corr WHERE u.user_name = session_user
$$;

CREATE FUNCTION sys_link_delete(rid uuid) RETURNS void LANGUAGE sql AS $$
	DELETE FROM dbo.sys_link s WHERE s.rid = sys_link_delete.rid
$$;

-- Documents of a type (all, or those picked into sys_link under rid).
CREATE FUNCTION list(cobjcode varchar, rid uuid DEFAULT NULL) RETURNS SETOF refcursor LANGUAGE plpgsql AS $$
DECLARE c refcursor;
BEGIN
	OPEN c FOR
		SELECT r.link, r.name, r.date, r.number, r.baccount, r.bcorr
		FROM dbo.rem1 r
		WHERE r.object = dbo.obj_id(cobjcode)
			AND (list.rid IS NULL OR r.link IN (SELECT s.link FROM dbo.sys_link s WHERE s.rid = list.rid))
		ORDER BY r.date, r.link;
	RETURN NEXT c;
END $$;

-- Daily reports: the list (filtered by cwhere_add, a condition on rem1 r1), or with nmode 1 the
-- report nlink with its indicators.
CREATE FUNCTION d0512884_select(cwhere_add text DEFAULT NULL, nmode int DEFAULT 0, nlink int DEFAULT 0)
RETURNS SETOF refcursor LANGUAGE plpgsql AS $$
DECLARE c refcursor;
BEGIN
	IF nmode = 1 THEN
		OPEN c FOR SELECT d.* FROM dbo.d0512884 d WHERE d.link = nlink;
	ELSE
		OPEN c FOR EXECUTE
			'SELECT r1.link, r1.date, r1.number, r1.baccount, r1.bcorr FROM dbo.rem1 r1'
			|| ' WHERE r1.object = dbo.obj_id(''D0512884'')'
			|| CASE WHEN coalesce(cwhere_add, '') <> '' THEN ' AND ' || cwhere_add ELSE '' END
			|| ' ORDER BY r1.date';
	END IF;
	RETURN NEXT c;
END $$;

-- The payments behind one line (part, row) of the daily report of ddate for an account.
CREATE FUNCTION d0512884_select_docs(ddate timestamp, nbaccount int, nbcorr int, npart int, nrow int, nlink int DEFAULT 0)
RETURNS SETOF refcursor LANGUAGE plpgsql AS $$
DECLARE c refcursor;
BEGIN
	OPEN c FOR
		SELECT p.number, p.date, p.sum_calc, s.sname AS corr_sname, p.caccount,
			r.sname AS corr3_sname, p.caccount3, p.exec
		FROM dbo.pay_doc p
			LEFT JOIN dbo.s_corr s ON s.link = p.corr
			LEFT JOIN dbo.s_corr r ON r.link = p.corr3
		WHERE p.date = ddate AND p.baccount = nbaccount AND p.part_no = npart AND p.row_no = nrow
		ORDER BY p.number;
	RETURN NEXT c;
END $$;

-- The accounts the account-state form nvarn offers.
CREATE FUNCTION dict_state_list(nvarn int) RETURNS SETOF refcursor LANGUAGE plpgsql AS $$
DECLARE c refcursor;
BEGIN
	OPEN c FOR
		SELECT a.account AS caccount, s.sname AS corr_sname, s.inn AS ccorr, a.link AS account, a.baccount, a.corr
		FROM dbo.s_account a JOIN dbo.s_corr s ON s.link = a.corr
		WHERE a.acc_form = nvarn
		ORDER BY a.account;
	RETURN NEXT c;
END $$;

-- One account (nlink) of the account dictionary with its correspondent; cwhere narrows it
-- (a: the account, t: its link to the correspondent). The field list and joins the desktop
-- client sends for its own dictionary forms are not used here.
CREATE FUNCTION select_dict_account(nmode int, nlink int, ccode varchar, csearch varchar, cfields text, cfrom text,
	cwhere text, cinto varchar, groupaccount int, sumkindcode varchar)
RETURNS SETOF refcursor LANGUAGE plpgsql AS $$
DECLARE c refcursor;
BEGIN
	OPEN c FOR EXECUTE
		'SELECT a.account AS caccount, a.baccount, a.link AS account, a.corr, s.sname AS corr_sname, s.inn AS ccorr'
		|| ' FROM dbo.s_account a JOIN dbo.s_account t ON t.link = a.link JOIN dbo.s_corr s ON s.link = a.corr'
		|| ' WHERE a.link = $1'
		|| CASE WHEN coalesce(cwhere, '') <> '' THEN ' AND ' || cwhere ELSE '' END
		USING nlink;
	RETURN NEXT c;
END $$;

-- The account-state form nlink. With rid: the state of the accounts picked under rid up to
-- cenddate (yyyymmdd), by budget code. Without: its fields (column, title, number mask), then
-- the form itself.
CREATE FUNCTION accstateshow(nlink int, rid uuid DEFAULT NULL, cenddate varchar DEFAULT NULL)
RETURNS SETOF refcursor LANGUAGE plpgsql AS $$
DECLARE
	data refcursor;
	fields refcursor;
	form refcursor;
BEGIN
	IF rid IS NOT NULL THEN
		OPEN data FOR
			SELECT p.kbk,
				sum(CASE WHEN p.caccount3 = a.account THEN p.sum_calc ELSE 0 END) AS income,
				sum(CASE WHEN p.caccount = a.account THEN p.sum_calc ELSE 0 END) AS expense,
				sum(CASE WHEN p.caccount3 = a.account THEN p.sum_calc ELSE -p.sum_calc END) AS rest
			FROM dbo.sys_control_corr_acc s
				JOIN dbo.s_account a ON a.link = s.account
				JOIN dbo.pay_doc p ON (p.caccount3 = a.account OR p.caccount = a.account) AND p.exec = 1
			WHERE s.rid = accstateshow.rid
				AND (coalesce(cenddate, '') = '' OR p.date <= to_date(cenddate, 'YYYYMMDD'))
			GROUP BY p.kbk
			ORDER BY p.kbk;
		RETURN NEXT data;
	ELSE
		OPEN fields FOR
			SELECT f.field_data, f.title, f.input_mask
			FROM (VALUES (1, 'kbk', 'КБК', ''), (2, 'income', 'Поступило', '#,0.00'),
				(3, 'expense', 'Выбыло', '#,0.00'), (4, 'rest', 'Остаток', '#,0.00')) AS f(n, field_data, title, input_mask)
			ORDER BY f.n;
		RETURN NEXT fields;
		OPEN form FOR SELECT r.link, r.name FROM dbo.rem1 r WHERE r.link = nlink;
		RETURN NEXT form;
	END IF;
END $$;

-- SQL Server's types the site's temporary tables name, and object_id.
CREATE DOMAIN tinyint AS smallint;
CREATE DOMAIN datetime AS timestamp;
CREATE FUNCTION object_id(name text) RETURNS int LANGUAGE sql STABLE AS $$ SELECT to_regclass(name)::oid::int $$;

CREATE FUNCTION get_val_int(obj varchar, prop varchar, foruser int) RETURNS int LANGUAGE sql STABLE AS $$
	SELECT dbo.get_val(obj, prop, foruser)::int
$$;

-- Runs the query of report variant nlink; cparams gives its parameters as @name='value' (quotes
-- doubled inside), each put into the query as a literal. c2 and c3 are not used here.
CREATE FUNCTION m_exec_squery_var(nlink int, c2 text, c3 text, cparams text) RETURNS SETOF refcursor LANGUAGE plpgsql AS $$
DECLARE
	c refcursor;
	q text;
	p text[];
BEGIN
	SELECT v.sql_text INTO q FROM dbo.object_var v WHERE v.link = nlink;
	IF q IS NULL THEN
		RAISE EXCEPTION 'Вариант отчета % не найден', nlink;
	END IF;
	FOR p IN SELECT regexp_matches(coalesce(cparams, ''), '@(\w+)=''((?:[^'']|'''')*)''', 'g') LOOP
		q := replace(q, '@' || p[1], quote_literal(replace(p[2], '''''', '''')));
	END LOOP;
	OPEN c FOR EXECUTE q;
	RETURN NEXT c;
END $$;

-- The cells (ROW, COL, VALUE) of a template kept in the database; no result set when it is not.
CREATE FUNCTION m_get_shabl_prop(cname varchar) RETURNS SETOF refcursor LANGUAGE plpgsql AS $$
DECLARE c refcursor;
BEGIN
	IF EXISTS (SELECT 1 FROM dbo.rep_template t WHERE t.name = cname) THEN
		OPEN c FOR SELECT t.r AS "ROW", t.c AS "COL", t.value AS "VALUE" FROM dbo.rep_template t WHERE t.name = cname ORDER BY t.r, t.c;
		RETURN NEXT c;
	END IF;
END $$;

-- The columns of a document type's list.
CREATE FUNCTION get_object_fields(cobj varchar) RETURNS SETOF refcursor LANGUAGE plpgsql AS $$
DECLARE c refcursor;
BEGIN
	OPEN c FOR SELECT f.obj_code, f.title, 1 AS visible, f.orders, f.field_data FROM dbo.object_fields f WHERE f.object_code = cobj ORDER BY f.orders;
	RETURN NEXT c;
END $$;

-- A document with its daily-report indicators and who signed it (ecp).
CREATE FUNCTION doc_select(cobjcode varchar, nlink int) RETURNS SETOF refcursor LANGUAGE plpgsql AS $$
DECLARE c refcursor;
BEGIN
	OPEN c FOR
		SELECT r.link, r.number AS "NUMBER", r.date AS "DATE", r.name, a.account, s.sname AS corr_sname,
			d.s_f_in1, d.s_inctgt, d.s_incoth, d.s_ofr, d.s_in_acc, d.s_out_acc,
			coalesce((SELECT 'Подписан: ' || string_agg(g.user_name || ' ' || to_char(g.date, 'DD.MM.YYYY'), ', ' ORDER BY g.link)
				FROM dbo.doc_sign g WHERE g.doc_code = cobjcode AND g.doc_link = r.link), 'Отсутствует подпись.') AS ecp
		FROM dbo.rem1 r
			LEFT JOIN dbo.d0512884 d ON d.link = r.link
			LEFT JOIN dbo.s_account a ON a.link = r.baccount
			LEFT JOIN dbo.s_corr s ON s.link = r.bcorr
		WHERE r.link = nlink AND r.object = dbo.obj_id(cobjcode);
	RETURN NEXT c;
END $$;

-- The text to sign of each document of type objcode picked into sys_link under rid.
CREATE FUNCTION signgettext(objcode varchar, rid uuid, mode varchar) RETURNS SETOF refcursor LANGUAGE plpgsql AS $$
DECLARE c refcursor;
BEGIN
	OPEN c FOR
		SELECT r.link, o.name || ' № ' || r.number || ' от ' || to_char(r.date, 'DD.MM.YYYY')
			|| coalesce('; счет ' || a.account, '')
			|| coalesce('; поступления ' || (d.s_f_in1 + d.s_inctgt + d.s_incoth) || '; выплаты ' || d.s_ofr, '') AS text
		FROM dbo.sys_link s
			JOIN dbo.rem1 r ON r.link = s.link
			JOIN dbo.s_objects o ON o.link = r.object AND o.code = objcode
			LEFT JOIN dbo.s_account a ON a.link = r.baccount
			LEFT JOIN dbo.d0512884 d ON d.link = r.link
		WHERE s.rid = signgettext.rid
		ORDER BY r.link;
	RETURN NEXT c;
END $$;

-- Stores the signatures of the temporary table ctablelinks (link, signature) on the documents
-- of type cdoccode; tells how many were stored as an HTML page.
CREATE FUNCTION web_sign_docssign(cdoccode varchar, ctablelinks varchar, xmllinks text) RETURNS SETOF refcursor LANGUAGE plpgsql AS $$
DECLARE
	c refcursor;
	n int;
BEGIN
	EXECUTE format('INSERT INTO dbo.doc_sign (doc_code, doc_link, signature, user_name, date)'
		|| ' SELECT $1, t.link, t.signature, session_user, localtimestamp FROM %I t'
		|| ' JOIN dbo.rem1 r ON r.link = t.link AND r.object = dbo.obj_id($1)'
		|| ' WHERE coalesce(t.signature, '''') <> ''''', lower(ctablelinks)) USING cdoccode;
	GET DIAGNOSTICS n = ROW_COUNT;
	OPEN c FOR SELECT '<HTML><HEAD><META HTTP-EQUIV=CONTENT-TYPE CONTENT="TEXT/HTML; CHARSET=WINDOWS-1251"></HEAD><BODY>'
		|| 'Подписано документов: ' || n || '</BODY></HTML>' AS htmlcode;
	RETURN NEXT c;
END $$;

-- Puts into the temporary table cinto the state of each signature on the documents listed in
-- ctable. The signature is kept as sent; with no certificate store here its signer's
-- certificate and chain are not checked, so the whole check fails on them.
CREATE FUNCTION signature_info(cobjcode varchar, ctable varchar, cinto varchar) RETURNS void LANGUAGE plpgsql AS $$
BEGIN
	EXECUTE format('INSERT INTO %I (id, doc_link, level, date, users, checksignature, checksignaturestatus,'
		|| ' findcertificate, findcertificatestatus, checkchain, checkchainstatus, subject, subjectname, "check", reason)'
		|| ' SELECT g.link, g.doc_link, 1, g.date, u.oid::int, ''OK'', ''Подпись получена'','
		|| ' ''FAIL'', ''Хранилища сертификатов нет'', ''FAIL'', ''Цепочка сертификатов не проверена'','
		|| ' g.user_name, g.user_name, ''FAIL'', ''Подписание документа'''
		|| ' FROM dbo.doc_sign g LEFT JOIN pg_roles u ON u.rolname = g.user_name'
		|| ' WHERE g.doc_code = $1 AND g.doc_link IN (SELECT t.link FROM %I t) ORDER BY g.link', lower(cinto), lower(ctable)) USING cobjcode;
END $$;

-- The files attached to document linkdoc (mode 'list').
CREATE FUNCTION set_get_primary_image(cmode varchar, linkdoc int) RETURNS SETOF refcursor LANGUAGE plpgsql AS $$
DECLARE c refcursor;
BEGIN
	IF cmode = 'list' THEN
		OPEN c FOR
			SELECT f.path AS "PATH", f.filename AS "FILENAME", f.users AS "USERS", f.date AS "DATE", f.sig
			FROM dbo.doc_files f WHERE f.doc_link = linkdoc ORDER BY f.link;
		RETURN NEXT c;
	END IF;
END $$;

-- The map's menu for a region's colour: the top items, then the items under them.
CREATE FUNCTION armmenuget(nuid int, ncolor int) RETURNS SETOF refcursor LANGUAGE plpgsql AS $$
DECLARE
	top refcursor;
	side refcursor;
BEGIN
	OPEN top FOR
		SELECT m.link AS "Link", m.note AS "Note", m.type, m.value, m.path, 0 AS "topItem"
		FROM dbo.armmapmenu m WHERE coalesce(m.topitem, 0) = 0 AND (m.color IS NULL OR m.color = ncolor)
		ORDER BY m.orders, m.link;
	RETURN NEXT top;
	OPEN side FOR
		SELECT m.link AS "Link", m.note AS "Note", m.type, m.value, m.path, m.topitem AS "topItem"
		FROM dbo.armmapmenu m WHERE coalesce(m.topitem, 0) <> 0 AND (m.color IS NULL OR m.color = ncolor)
		ORDER BY m.orders, m.link;
	RETURN NEXT side;
END $$;

-- A region's budget execution report of form codedoc over a period (yyyymmdd): its lines with
-- the sums of the period in columns c8-c55. The other arguments shape the desktop client's own
-- report and are not used here.
CREATE FUNCTION vj_report_svod_value(linkrep int, corr_in int, ddatebegin varchar, ddateend varchar, codedoc varchar,
	codedocstr varchar, sumnumstr varchar, fields text, "from" text, "where" text, "order" text, "group" text)
RETURNS SETOF refcursor LANGUAGE plpgsql AS $$
DECLARE
	c refcursor;
	cols text;
BEGIN
	SELECT string_agg(format('sum(v.value) FILTER (WHERE v.col = %s) AS c%s', n, n), ', ' ORDER BY n) INTO cols
	FROM generate_series(8, 55) AS n;
	OPEN c FOR EXECUTE
		'SELECT v.orders AS link, v.name, v.code, v.cbkexp, v.razdel, 0 AS bar, 0 AS gr, v.orders, ' || cols
		|| ' FROM dbo.svod_value v WHERE v.corr = $1 AND v.date BETWEEN to_date($2, ''YYYYMMDD'') AND to_date($3, ''YYYYMMDD'')'
		|| ' GROUP BY v.razdel, v.orders, v.name, v.code, v.cbkexp ORDER BY v.razdel, v.orders'
		USING corr_in, ddatebegin, ddateend;
	RETURN NEXT c;
END $$;
