-- Seed data of a small budget: one workplace, a budget account with five daily reports
-- (11-15 March 2024) made of payment documents, an account-state form over 25 personal accounts,
-- the users' work dates.
SET search_path = dbo, public;

INSERT INTO s_objects (link, code, name) VALUES
	(1, 'D0512884', 'Ежедневный отчет о поступлениях и выплатах'),
	(2, 'DOCUMENTS_ACCSTATE', 'Состояние счетов'),
	(3, 'DOCUMENTS_0531775', 'Отчет о кассовых поступлениях и выбытиях');

INSERT INTO armnastr (control_panel_type, main_acc, delo_base, svod_base, arm_for_reports, bks_base,
	reports_show, acc_state_show, map_show, storage_reports_show, report_dir, show_weather, weather_html, region)
VALUES (0, '40201', 'delo', '', '', '', 0, 1, 0, 0, 'reports', 1,
	'<div class="weather"><b>Погода</b><br />15.03.2024: −3…+2 °C, облачно, ветер З 4 м/с</div>', 'Область');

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
