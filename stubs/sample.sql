-- Stand-in for the repository's SQL Server database: the tables and columns that the exports
-- read, and a few documents for each export. Load it with psql -v volume=<absolute path of stubs/volume>.
DROP TABLE IF EXISTS vol, toc, doc, propval;

CREATE TABLE vol (vol_id integer PRIMARY KEY, vol_name varchar(100), fixpath varchar(260));
CREATE TABLE toc (tocid integer PRIMARY KEY, parentid integer, vol_id integer);
CREATE TABLE doc (tocid integer, storeid integer, pagenum integer);
CREATE TABLE propval (tocid integer, prop_id integer, str_val varchar(255), date_val timestamp);

INSERT INTO vol VALUES (1, 'Volume 1', :'volume');

-- Grantor/ee documents sit under 4854982, Misc documents in a folder under 4038970,
-- Old Marriage documents under 4268853 and Reception documents under 4794040.
INSERT INTO toc VALUES
    (101, 4854982, 1), (102, 4854982, 1),
    (200, 4038970, 1), (201, 200, 1), (202, 200, 1), (203, 200, 1),
    (301, 4268853, 1), (302, 4268853, 1),
    (401, 4794040, 1), (402, 4794040, 1);

-- Document 101 has two pages; 201 has two images for one page; 203's image is not on disk.
INSERT INTO doc VALUES
    (101, 1000, 0), (101, 1001, 1), (102, 1002, 0),
    (201, 1003, 0), (201, 1004, 0), (202, 1005, 0), (203, 1010, 0),
    (301, 1006, 0), (302, 1007, 0),
    (401, 1008, 0), (402, 1009, 0);

INSERT INTO propval VALUES
    (101, 719, 'Grantor', NULL), (101, 717, 'Deed', NULL), (101, 718, '5', NULL),
    (101, 720, NULL, '2001-05-17'), (101, 721, NULL, '2001-06-01'),
    (102, 719, 'Grantor', NULL), (102, 717, 'Lien/Release', NULL), (102, 718, '12', NULL),
    (102, 720, NULL, '2002-01-02'), (102, 721, NULL, NULL),
    (201, 737, 'Plats', NULL), (201, 723, 'Survey', NULL), (201, 718, '3', NULL),
    (201, 720, NULL, '2004-04-04'),
    (202, 737, 'Plats', NULL), (202, 723, 'Map', NULL),
    (203, 737, 'Plats', NULL), (203, 723, 'Map', NULL),
    (301, 717, 'Smith', NULL), (301, 49, '05/17/2001', NULL), (301, 51, '06/01/2001', NULL),
    (301, 50, 'Jones', NULL),
    (302, 717, 'Brown', NULL), (302, 49, '1/2/1950', NULL), (302, 50, 'Green', NULL),
    (401, 801, 'Main St', NULL), (401, 802, 'Lot 4', NULL), (401, 718, '5', NULL),
    (401, 720, NULL, '2001-05-17'),
    (402, 801, 'Elm St', NULL), (402, 718, '12', NULL),
    (402, 720, NULL, '2003-03-03'), (402, 721, NULL, '2003-04-04');
