-- Belongs to the SQL Server stand-in (stubs/SqlServer): lets PostgreSQL read the project's T-SQL as it is.
-- Load once into the database the stand-in uses, e.g. psql -h 127.0.0.1 -p 54329 -U postgres -d coe -f tsql.sql

-- T-SQL concatenates strings with +, e.g. Acronym+'-'+Dept_Acronym+'-'+sections.
CREATE OPERATOR + (LEFTARG = text, RIGHTARG = text, FUNCTION = textcat);
