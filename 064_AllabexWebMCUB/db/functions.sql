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
