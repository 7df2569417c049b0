-- Seed data of a small budget: one workplace, a budget account with five daily reports
-- (11-15 March 2024) made of payment documents, an account-state form over 25 personal accounts,
-- the users' work dates; reports with their queries and templates, documents' attachments, the
-- map's regions with their menu and budget execution reports.
SET search_path = dbo, public;

INSERT INTO s_objects (link, code, name) VALUES
	(1, 'D0512884', 'Ежедневный отчет о поступлениях и выплатах'),
	(2, 'DOCUMENTS_ACCSTATE', 'Состояние счетов'),
	(3, 'DOCUMENTS_0531775', 'Отчет о кассовых поступлениях и выбытиях');

INSERT INTO armnastr (control_panel_type, main_acc, delo_base, svod_base, arm_for_reports, bks_base,
	reports_show, acc_state_show, map_show, storage_reports_show, report_dir, show_weather, weather_html, region,
	server_map_path, client_map_path)
VALUES (0, '40201', 'delo', 'svod', '', '', 0, 1, 1, 0, 'reports', 1,
	'<div class="weather"><b>Погода</b><br />15.03.2024: −3…+2 °C, облачно, ветер З 4 м/с</div>', 'Область',
	'images/map.png', 'images/map.png');

INSERT INTO armreportsfromcp (link, note, type, value, topitem, orders) VALUES
	(1, 'Настройки', 0, NULL, 0, 1),
	(2, 'Рабочий период', 3, '<%Prefix%>Period.aspx', 1, 1);

INSERT INTO s_corr (link, sname, inn) VALUES
	(1, 'Финансовое управление', '7701000001'),
	(2, 'ООО "Северный ветер"', '7702000002'),
	(3, 'МУП "Водоканал"', '7703000003'),
	(4, 'Школа № 1', '7704000004'),
	(5, 'Городская больница', '7705000005'),
	(6, 'УФК по области', '7706000006');

INSERT INTO s_account (link, account, corr, baccount, state, acc_form) VALUES (1, '40201', 1, NULL, 1, NULL);
INSERT INTO s_account (link, account, corr, baccount, state, acc_form)
SELECT 100 + n, '031' || lpad(n::text, 2, '0'), 2 + n % 4, 1, 1, 201 FROM generate_series(1, 25) AS n;

INSERT INTO user_corr (user_name, corr) VALUES ('analyst', 1), ('auditor', 1);

-- Daily reports of the budget account, and the account-state forms.
INSERT INTO rem1 (link, object, date, number, name, baccount, bcorr)
SELECT d, 1, timestamp '2024-03-10' + d * interval '1 day', 'ЕО-' || d, 'Ежедневный отчет', 1, 1 FROM generate_series(1, 5) AS d;
INSERT INTO rem1 (link, object, date, number, name) VALUES
	(201, 2, NULL, NULL, 'Остатки на лицевых счетах'),
	(202, 2, NULL, NULL, 'Остатки средств учреждений');

-- Payments: two a day for each line of the report; one of the 15th is not carried out.
INSERT INTO pay_doc (link, date, number, sum_calc, corr, caccount, corr3, caccount3, baccount, part_no, row_no, exec, kbk)
SELECT row_number() OVER (ORDER BY d, l.part_no, l.row_no, k),
	timestamp '2024-03-10' + d * interval '1 day',
	'П-' || d || l.part_no || l.row_no || k,
	(l.base + d * l.step + k * 50000)::numeric(18,2),
	l.corr, l.caccount, l.corr3, l.caccount3, 1, l.part_no, l.row_no,
	CASE WHEN d = 5 AND l.part_no = 1 AND l.row_no = 2 AND k = 2 THEN 0 ELSE 1 END,
	l.kbk
FROM generate_series(1, 5) AS d, generate_series(1, 2) AS k,
	(VALUES
		(1, 1, 2500000, 150000, 6, '40101', 1, '40201', '00020202000000000151'),
		(1, 2, 800000, 90000, 2, '40702', 1, '40201', '00011105010000000120'),
		(1, 3, 1900000, 120000, 1, '40201', 4, '03101', '00007020000000000241'),
		(2, 1, 3000000, 100000, 1, '40201', 5, '03102', '00009010000000000241'),
		(3, 2, 600000, 70000, 3, '40702', 4, '03101', '00011302990000000130'),
		(3, 3, 400000, 60000, 4, '03101', 3, '40702', '00007020000000000244')
	) AS l(part_no, row_no, base, step, corr, caccount, corr3, caccount3, kbk);

-- Work dates (yyyymmdd) and list settings, common to all users.
INSERT INTO object_prop_value (object_code, prop_code, user_name, value) VALUES
	('NASTR_RASH_DATE', 'DATE_VALUE', '', '20240315'),
	('NASTR_BEGIN_DATE', 'DATE_VALUE', '', '20240301'),
	('NASTR_END_DATE', 'DATE_VALUE', '', '20240331'),
	('NASTR_SHOW_DOC_SPISOK', 'CASE_VALUE', '', '4'),
	('NASTR_RASH_CHANGE_DATE', 'BIT_VALUE', '', '0');

-- Reports: a folder of four report variants (one of them a chart, one whose template is a file
-- in the report folder, one whose query fails) and the daily reports' document type.
INSERT INTO s_objects (link, code, name) VALUES
	(4, 'SQUERY_USER_VARIANT', 'Вариант отчета'),
	(5, 'DICTIONARY_COLOR_IMNS', 'Словарь цветов карты'),
	(6, 'REFERENCE_BASE', 'База словаря');

INSERT INTO object_var (link, object, name, link_self, sql_text) VALUES
	(1, 4, 'Доходы и выплаты по дням', 'REP_DAYS',
		'SELECT r.date AS "Дата", r.number AS "Номер", d.s_f_in1 AS "Субсидии и субвенции", d.s_inctgt + d.s_incoth AS "Иные поступления", d.s_ofr AS "Выплаты"'
		|| ' FROM dbo.d0512884 d JOIN dbo.rem1 r ON r.link = d.link WHERE r.date <= to_date(@dDate, ''YYYYMMDD'') ORDER BY r.date'),
	(2, 4, 'Диаграмма поступлений', 'REP_CHART',
		'SELECT ''ColumnChart'' AS "TYPE_D", ''Поступления и выплаты'' AS "TITLE_D", ''3'' AS "TYPE_IZM", to_char(r.date, ''DD.MM'') AS "День",'
		|| ' round((d.s_f_in1 + d.s_inctgt + d.s_incoth) / 1000000, 2) AS "Поступления", round(d.s_ofr / 1000000, 2) AS "Выплаты"'
		|| ' FROM dbo.d0512884 d JOIN dbo.rem1 r ON r.link = d.link WHERE r.date <= to_date(@dDate, ''YYYYMMDD'') ORDER BY r.date'),
	(3, 4, 'Остатки на лицевых счетах', 'REP_ACC',
		'SELECT a.account AS "Счет", s.sname AS "Учреждение", sum(CASE WHEN p.caccount3 = a.account THEN p.sum_calc ELSE -p.sum_calc END) AS "Остаток"'
		|| ' FROM dbo.s_account a JOIN dbo.s_corr s ON s.link = a.corr'
		|| ' JOIN dbo.pay_doc p ON (p.caccount3 = a.account OR p.caccount = a.account) AND p.exec = 1 AND p.date <= to_date(@dDate, ''YYYYMMDD'')'
		|| ' GROUP BY a.account, s.sname ORDER BY a.account'),
	(4, 4, 'План по доходам', 'REP_PLAN',
		'SELECT p.kbk AS "КБК", p.plan AS "План" FROM dbo.budget_plan p WHERE p.date <= to_date(@dDate, ''YYYYMMDD'')');

INSERT INTO gate (link, code, name, node_type, object, object_var) VALUES
	(1, 'REPORTS', 'Отчеты', NULL, NULL, NULL),
	(10, NULL, 'Исполнение бюджета', 'NODE_USER_REPORTS', NULL, NULL),
	(11, NULL, 'Доходы и выплаты по дням', 'NODE_REPORT', NULL, 1),
	(12, NULL, 'Диаграмма поступлений', 'NODE_REPORT', NULL, 2),
	(13, NULL, 'Остатки на лицевых счетах', 'NODE_REPORT', NULL, 3),
	(14, NULL, 'План по доходам', 'NODE_REPORT', NULL, 4),
	(15, NULL, 'Ежедневные отчеты', 'NODE_DOC_ARM', 1, NULL);
INSERT INTO t_gate (parent_id, child_id) VALUES (1, 10), (10, 11), (10, 12), (10, 13), (10, 14), (10, 15);

INSERT INTO rep_nastr (code, name, value, note) VALUES
	('1', 'UNITS', 'руб.', 'Единицы измерения'),
	('D0512884', 'PAGE_SIZE', 'A4', 'Размер страницы'),
	('D0512884', 'PAGE_ORIENTATION', 'Landscape', 'Ориентация страницы');

INSERT INTO rep_template (name, r, c, value) VALUES
	('REP_DAYS.xls', 0, 0, 'Поступления и выплаты бюджета по дням'),
	('REP_DAYS.xls', 1, 0, 'Счет 40201, руб.'),
	('D0512884.xls', 0, 0, 'Ежедневный отчет о поступлениях и выплатах'),
	('D0512884.xls', 1, 0, 'Форма по ОКУД 0512884');

INSERT INTO armreportsfromcp (link, note, type, value, topitem, orders) VALUES
	(3, 'Доходы и выплаты по дням', 3, 'CustomReport.aspx?link=1', 1, 2);

-- The daily reports' list columns (the account is not shown), and their attachments, kept by
-- the upload service (db/uploads is its store's first content).
INSERT INTO object_fields (object_code, obj_code, title, field_data, orders) VALUES
	('D0512884', 'NUMBER', 'Номер', 'number', 1),
	('D0512884', 'DATE', 'Дата', 'date', 2),
	('D0512884', 'NAME', 'Наименование', 'name', 3),
	('D0512884', 'BACCOUNT', 'Счет', 'baccount', 4);
INSERT INTO armdocfields (doccode, field) VALUES ('D0512884', 'NUMBER'), ('D0512884', 'DATE'), ('D0512884', 'NAME');

INSERT INTO doc_files (link, doc_link, path, filename, users, date, sig) VALUES
	(1, 5, 'd0512884-5_note.txt', 'Пояснительная записка.txt', 'analyst', '2024-03-15 17:20', NULL),
	(2, 5, 'd0512884-5_statement.csv', 'Выписка по счету 40201.csv', 'analyst', '2024-03-15 17:25', 'MIIBvwYJKoZIhvcNAQcCoIIBsDCCAawCAQExADALBgkqhkiG9w0BBwE=');

INSERT INTO object_prop_value (object_code, prop_code, user_name, value) VALUES
	('NASTR_PRIMARY_DOC_STORAGE', 'CASE_VALUE', '', '2'),
	('NASTR_PRIMARY_DOC_URL', 'CHAR_VALUE', '', 'UploadService');

-- The map (images/map.png): three regions, their colours in the colour dictionary, their nodes in
-- the Svod database, their menu and their budget execution reports for March.
INSERT INTO s_corr (link, sname, inn) VALUES
	(11, 'Северный район', '7711000011'),
	(12, 'Южный район', '7712000012'),
	(13, 'Городской округ', '7713000013');

INSERT INTO armcolorcorr (color, corr, svodcorr, note, base) VALUES
	(3394662, 11, 1, 'Северный район', ''),
	(16763904, 12, 2, 'Южный район', ''),
	(3381759, 13, 3, 'Городской округ', '');
INSERT INTO s_corr_app (link_up, object, orders, value) SELECT a.corr, 5, 1, a.color::text FROM armcolorcorr a;

INSERT INTO armmapmenu (link, note, type, value, path, topitem, color, orders) VALUES
	(1, 'Отчеты', 0, NULL, NULL, 0, NULL, 1),
	(2, 'Доходы и выплаты по дням', 3, NULL, 'CustomReport.aspx?link=1', 1, NULL, 1),
	(3, 'Исполнение бюджета района', 3, NULL, 'FormMapDetails.aspx?corr=11&start=20240301&end=20240331&mode=0&name=North', 1, 3394662, 2),
	(4, 'Исполнение бюджета района', 3, NULL, 'FormMapDetails.aspx?corr=12&start=20240301&end=20240331&mode=0&name=South', 1, 16763904, 2),
	(5, 'Исполнение бюджета района', 3, NULL, 'FormMapDetails.aspx?corr=13&start=20240301&end=20240331&mode=0&name=City', 1, 3381759, 2);

-- Lines of each section (1 income, 2 expense, 3 sources) with the plan (the section's first
-- column) and the execution (its ninth) of the consolidated budget.
INSERT INTO svod_value (corr, date, razdel, orders, name, code, cbkexp, col, value)
SELECT c.corr, timestamp '2024-03-01', l.razdel, l.orders, l.name, l.code, l.cbkexp, 8 + 16 * (l.razdel - 1) + k.col,
	(l.base * c.scale * CASE WHEN k.col = 0 THEN 1 ELSE 0.23 END)::numeric(18,2)
FROM (VALUES (11, 1.0), (12, 0.6), (13, 2.5)) AS c(corr, scale),
	(VALUES (1, 1, 'Доходы бюджета — всего', '010', '00085000000000000000', 120000000),
		(1, 2, '  Налоговые доходы', '020', '00010000000000000000', 80000000),
		(2, 1, 'Расходы бюджета — всего', '200', '00096000000000000000', 130000000),
		(3, 1, 'Источники финансирования дефицита', '500', '00090000000000000000', 10000000)
	) AS l(razdel, orders, name, code, cbkexp, base),
	(VALUES (0), (8)) AS k(col);
