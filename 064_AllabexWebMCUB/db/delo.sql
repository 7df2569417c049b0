-- The Delo (document flow) database: employees, task kinds and each user's work dates; the
-- documents filed in folders, with their tasks (поручения) and the tasks' executors. Dates in
-- text are read day first, as a Russian login's are.
CREATE SCHEMA dbo;
DO $$ BEGIN EXECUTE format('ALTER DATABASE %I SET search_path = dbo, public', current_database()); END $$;
DO $$ BEGIN EXECUTE format('ALTER DATABASE %I SET datestyle = ''ISO, DMY''', current_database()); END $$;
SET search_path = dbo, public;

CREATE FUNCTION suser_sid() RETURNS text LANGUAGE sql STABLE AS $$ SELECT session_user::text $$;

CREATE TABLE ku_empl_placing (
	link int PRIMARY KEY,
	tab varchar(10) NOT NULL,
	name_empl varchar(254),
	subdiv_name varchar(254),
	post_name varchar(254)
);

CREATE TABLE wf_doctask (
	link int PRIMARY KEY,
	code varchar(20) NOT NULL,
	name varchar(254)
);

CREATE TABLE user_date (
	sid text PRIMARY KEY,
	workdate timestamp,
	begindate timestamp,
	enddate timestamp
);

-- 45 employees (three pages of the dictionary) in three departments.
INSERT INTO ku_empl_placing (link, tab, name_empl, subdiv_name, post_name)
SELECT n, lpad(n::text, 4, '0'),
	(ARRAY['Иванов', 'Петров', 'Сидоров', 'Кузнецов', 'Смирнов', 'Попов', 'Васильев', 'Соколов', 'Михайлов'])[1 + n % 9]
		|| ' ' || chr(1040 + n % 20) || '. ' || chr(1040 + (n * 7) % 20) || '.',
	(ARRAY['Бюджетный отдел', 'Отдел учета', 'Казначейство'])[1 + n % 3],
	(ARRAY['Специалист', 'Главный специалист', 'Начальник отдела'])[1 + (n / 3) % 3]
FROM generate_series(1, 45) AS n;

INSERT INTO wf_doctask (link, code, name) VALUES
	(1, 'ИСП', 'Исполнить'),
	(2, 'ОЗН', 'Ознакомиться'),
	(3, 'ПОДГ', 'Подготовить ответ'),
	(4, 'СОГЛ', 'Согласовать'),
	(5, 'КОНТР', 'Взять на контроль');

INSERT INTO user_date (sid, workdate, begindate, enddate) VALUES
	('analyst', '2024-03-15', '2024-03-01', '2024-03-31'),
	('auditor', '2024-03-15', '2024-03-01', '2024-03-31');

-- Kinds of documents and the days their executors get.
CREATE TABLE wf_docvid (
	link int PRIMARY KEY,
	name varchar(254) NOT NULL,
	isp int NOT NULL
);

-- The employee each login is.
CREATE TABLE who_is_who (
	sid text PRIMARY KEY,
	user_ref int NOT NULL REFERENCES ku_empl_placing
);

-- Documents (doc_tip 1) and the folders they are filed in (doc_tip 3).
CREATE TABLE documents (
	link int PRIMARY KEY,
	doc_tip int NOT NULL,
	name varchar(254) NOT NULL,
	reg_num varchar(40),
	reg_date timestamp,
	cor_name varchar(254),
	doc_vid int REFERENCES wf_docvid,
	author varchar(254),
	ishnisp varchar(40),
	ishdisp timestamp
);

CREATE TABLE folder_doc (
	folder int NOT NULL REFERENCES documents,
	doc int NOT NULL REFERENCES documents,
	PRIMARY KEY (folder, doc)
);

-- Tasks on a document (link_up: the task they were given under, 0 at the top) and their executors.
CREATE TABLE wf_task (
	link serial PRIMARY KEY,
	doc_link int NOT NULL REFERENCES documents,
	task text NOT NULL,
	task_author int REFERENCES ku_empl_placing,
	link_up int,
	date timestamp
);

CREATE TABLE wf_executor (
	link serial PRIMARY KEY,
	doc_link int NOT NULL REFERENCES documents,
	task_link int NOT NULL REFERENCES wf_task ON DELETE CASCADE,
	executor int NOT NULL REFERENCES ku_empl_placing,
	srok_date timestamp,
	isp_date timestamp,
	resp int,
	done int
);

-- Files attached to documents, each with its content.
CREATE TABLE du_files (
	link int PRIMARY KEY,
	link_doc int NOT NULL REFERENCES documents,
	fname varchar(254),
	fdata bytea
);

-- The documents of folder nlink (mode 2) with their state (img): 1 no tasks, 4 tasks without
-- executors, 2 in work, 5 overdue, 3 done.
CREATE FUNCTION dp_get_documents(nmode int, nlink int, corder varchar) RETURNS SETOF refcursor LANGUAGE plpgsql AS $$
DECLARE c refcursor;
BEGIN
	OPEN c FOR
		SELECT CASE
				WHEN NOT EXISTS (SELECT 1 FROM dbo.wf_task t WHERE t.doc_link = d.link) THEN 1
				WHEN NOT EXISTS (SELECT 1 FROM dbo.wf_executor e WHERE e.doc_link = d.link) THEN 4
				WHEN EXISTS (SELECT 1 FROM dbo.wf_executor e WHERE e.doc_link = d.link AND e.isp_date IS NULL AND e.srok_date < localtimestamp) THEN 5
				WHEN EXISTS (SELECT 1 FROM dbo.wf_executor e WHERE e.doc_link = d.link AND e.isp_date IS NULL) THEN 2
				ELSE 3 END AS img,
			d.name, d.reg_num, d.reg_date, d.cor_name, d.link, d.doc_tip
		FROM dbo.documents d JOIN dbo.folder_doc f ON f.doc = d.link
		WHERE nmode = 2 AND f.folder = nlink
		ORDER BY CASE WHEN upper(corder) = 'REG_DATE' THEN d.reg_date END DESC, d.link;
	RETURN NEXT c;
END $$;

-- A document's card.
CREATE FUNCTION dp_get_doc_rec(nlink int, ndoctip int) RETURNS SETOF refcursor LANGUAGE plpgsql AS $$
DECLARE c refcursor;
BEGIN
	OPEN c FOR
		SELECT d.reg_num, d.reg_date, d.ishnisp, d.ishdisp, v.name AS doc_vid_name, d.doc_vid AS doc_vid_link, d.author, d.name
		FROM dbo.documents d LEFT JOIN dbo.wf_docvid v ON v.link = d.doc_vid
		WHERE d.link = nlink AND d.doc_tip = ndoctip;
	RETURN NEXT c;
END $$;

CREATE FUNCTION dp_save_in_task(noutlink int, ndoclink int, ddate timestamp, nauthor int, nlinkup int, ctask text, cnote text)
RETURNS void LANGUAGE sql AS $$
	INSERT INTO dbo.wf_task (doc_link, task, task_author, link_up, date) VALUES (ndoclink, ctask, nauthor, nlinkup, ddate)
$$;

CREATE FUNCTION dp_get_in_tasks_ap(ndoclink int) RETURNS SETOF refcursor LANGUAGE plpgsql AS $$
DECLARE c refcursor;
BEGIN
	OPEN c FOR SELECT t.link, t.task, t.task_author, t.link_up, t.date FROM dbo.wf_task t WHERE t.doc_link = ndoclink ORDER BY t.link;
	RETURN NEXT c;
END $$;

-- Adds executor nexecutor to task ntask with a term (nresp 1: responsible, ndone 1: done).
CREATE FUNCTION dp_save_in_executor(noutlink int, ndoclink int, dsrok timestamp, nexecutor int, nresp int, ndone int,
	cnote text, disp timestamp, creport text, ntask int)
RETURNS void LANGUAGE sql AS $$
	INSERT INTO dbo.wf_executor (doc_link, task_link, executor, srok_date, isp_date, resp, done)
	VALUES (ndoclink, ntask, nexecutor, dsrok, disp, nresp, ndone)
$$;

CREATE FUNCTION dp_get_in_executors_ap(ndoclink int) RETURNS SETOF refcursor LANGUAGE plpgsql AS $$
DECLARE c refcursor;
BEGIN
	OPEN c FOR
		SELECT e.link, e.task_link AS link_self, e.executor, p.name_empl AS executor_fio, e.srok_date, e.isp_date
		FROM dbo.wf_executor e JOIN dbo.ku_empl_placing p ON p.link = e.executor
		WHERE e.doc_link = ndoclink ORDER BY e.link;
	RETURN NEXT c;
END $$;

CREATE FUNCTION x_delete_wf_event_task(nlink int) RETURNS void LANGUAGE sql AS $$
	DELETE FROM dbo.wf_task t WHERE t.link = nlink
$$;

CREATE FUNCTION x_delete_wf_event_executor(nlink int) RETURNS void LANGUAGE sql AS $$
	DELETE FROM dbo.wf_executor e WHERE e.link = nlink
$$;

INSERT INTO wf_docvid (link, name, isp) VALUES (1, 'Письмо', 10), (2, 'Запрос', 5), (3, 'Распоряжение', 3);
INSERT INTO who_is_who (sid, user_ref) VALUES ('analyst', 1), ('auditor', 2);

-- Two folders; twelve letters, eight with tasks to give and four not yet handled.
INSERT INTO documents (link, doc_tip, name) VALUES (1, 3, 'Поручения'), (2, 3, 'Необработанные');
INSERT INTO documents (link, doc_tip, name, reg_num, reg_date, cor_name, doc_vid, author, ishnisp, ishdisp)
SELECT 100 + n, 1,
	(ARRAY['О представлении отчета', 'О выделении средств', 'Запрос сведений', 'О проверке исполнения'])[1 + n % 4] || ' № ' || n,
	'ВХ-' || lpad(n::text, 3, '0'), timestamp '2024-03-01' + n * interval '1 day',
	(ARRAY['Министерство финансов', 'Администрация района', 'Казначейство'])[1 + n % 3],
	1 + n % 3, (ARRAY['Иванов И. И.', 'Петрова А. С.'])[1 + n % 2], 'ИСХ-' || (200 + n), timestamp '2024-02-26' + n * interval '1 day'
FROM generate_series(1, 12) AS n;
INSERT INTO folder_doc (folder, doc) SELECT CASE WHEN n <= 8 THEN 1 ELSE 2 END, 100 + n FROM generate_series(1, 12) AS n;

-- Tasks on the first two letters: one done, one in work.
INSERT INTO wf_task (doc_link, task, task_author, link_up, date) VALUES
	(101, 'Подготовить ответ', 1, 0, '2024-03-02'),
	(102, 'Проверить расчеты', 1, 0, '2024-03-03');
INSERT INTO wf_executor (doc_link, task_link, executor, srok_date, isp_date, resp, done) VALUES
	(101, 1, 4, '2024-03-12', '2024-03-10', 1, 1),
	(102, 2, 5, '2099-12-31', NULL, 1, 0);

-- Two files attached to the first letter.
INSERT INTO du_files (link, link_doc, fname, fdata) VALUES
	(1, 101, 'Проект ответа.txt', convert_to(E'Проект ответа на письмо ВХ-001.\r\n', 'UTF8')),
	(2, 101, 'Схема.png', decode('iVBORw0KGgoAAAANSUhEUgAAAAQAAAAECAIAAAAmkwkpAAAAEUlEQVR4nGMwnvkfjhiI4wAA3XIcsZjEp0QAAAAASUVORK5CYII=', 'base64'));

GRANT USAGE ON SCHEMA dbo TO mcub_users;
GRANT SELECT, INSERT, UPDATE, DELETE ON ALL TABLES IN SCHEMA dbo TO mcub_users;
GRANT USAGE ON ALL SEQUENCES IN SCHEMA dbo TO mcub_users;
