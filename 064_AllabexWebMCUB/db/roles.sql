-- The site's users are database logins (SQL Server logins there, roles with passwords here);
-- mcub_users holds their rights. "auditor" is listed in web.config's disabledUsers.
DO $$
BEGIN
	IF NOT EXISTS (SELECT 1 FROM pg_roles WHERE rolname = 'mcub_users') THEN
		CREATE ROLE mcub_users NOLOGIN;
	END IF;
	IF NOT EXISTS (SELECT 1 FROM pg_roles WHERE rolname = 'analyst') THEN
		CREATE ROLE analyst LOGIN IN ROLE mcub_users;
	END IF;
	IF NOT EXISTS (SELECT 1 FROM pg_roles WHERE rolname = 'auditor') THEN
		CREATE ROLE auditor LOGIN IN ROLE mcub_users;
	END IF;
END $$;
ALTER ROLE analyst PASSWORD 'analyst-2024';
ALTER ROLE auditor PASSWORD 'auditor-2024';
