-- The Delo (document flow) database: employees, task kinds and each user's work dates.
CREATE SCHEMA dbo;
DO $$ BEGIN EXECUTE format('ALTER DATABASE %I SET search_path = dbo, public', current_database()); END $$;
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

GRANT USAGE ON SCHEMA dbo TO mcub_users;
GRANT SELECT, INSERT, UPDATE, DELETE ON ALL TABLES IN SCHEMA dbo TO mcub_users;
