-- The Svod (consolidation) database: the regions of the map as nodes of its tree, with their
-- population and the plan and execution of their budgets by day.
CREATE SCHEMA dbo;
DO $$ BEGIN EXECUTE format('ALTER DATABASE %I SET search_path = dbo, public', current_database()); END $$;
SET search_path = dbo, public;

CREATE TABLE svod_tree (
	link int PRIMARY KEY,
	name varchar(254) NOT NULL,
	people int
);

CREATE TABLE svod_exec (
	tree int NOT NULL REFERENCES svod_tree,
	date timestamp NOT NULL,
	plan numeric(18,2) NOT NULL,
	fact numeric(18,2) NOT NULL,
	PRIMARY KEY (tree, date)
);

-- A region's summary over a period (yyyymmdd), one line per row: its name, population, plan and
-- execution.
CREATE FUNCTION ro_web_get_map_info(varksilinktree int, varksdbegindate varchar, varksdenddate varchar)
RETURNS SETOF refcursor LANGUAGE plpgsql AS $$
DECLARE c refcursor;
BEGIN
	OPEN c FOR
		SELECT x.line FROM (
			SELECT 1 AS n, t.name AS line FROM dbo.svod_tree t WHERE t.link = varksilinktree
			UNION ALL
			SELECT 2, 'Население: ' || t.people FROM dbo.svod_tree t WHERE t.link = varksilinktree
			UNION ALL
			SELECT 3, 'План: ' || sum(e.plan) || ' руб.; исполнено: ' || sum(e.fact) || ' руб. ('
				|| round(100 * sum(e.fact) / nullif(sum(e.plan), 0), 1) || '%)'
			FROM dbo.svod_exec e
			WHERE e.tree = varksilinktree AND e.date BETWEEN to_date(varksdbegindate, 'YYYYMMDD') AND to_date(varksdenddate, 'YYYYMMDD')
			HAVING count(*) > 0
		) x ORDER BY x.n;
	RETURN NEXT c;
END $$;

INSERT INTO svod_tree (link, name, people) VALUES (1, 'Северный район', 41200), (2, 'Южный район', 28700), (3, 'Городской округ', 154300);
INSERT INTO svod_exec (tree, date, plan, fact)
SELECT t.link, timestamp '2024-03-01' + d * interval '1 day', t.people * 10, t.people * (7 + d % 5)
FROM dbo.svod_tree t, generate_series(0, 30) AS d;

GRANT USAGE ON SCHEMA dbo TO mcub_users;
GRANT SELECT ON ALL TABLES IN SCHEMA dbo TO mcub_users;
