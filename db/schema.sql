-- The License table that LicenseRenewalBL updates: one row for each application.
CREATE TABLE License (AppName text PRIMARY KEY, LicenseText text);
INSERT INTO License (AppName) VALUES ('Emergent'), ('Overdue'), ('Emerging Risks'), ('Work File');
