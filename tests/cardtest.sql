-- Card data for the tests: the database behind the ODBC DSN RenreRoPG (made by tests/run.sh).
-- pstatus/pdate are the print-status text ('1' printed, '0' not) and date columns.
CREATE TABLE employee (
    emp_id     integer PRIMARY KEY,
    first_name varchar(50),
    last_name  varchar(50),
    dob        date,
    photo      bytea,
    pstatus    varchar(1) NOT NULL DEFAULT '0',
    pdate      date
);

INSERT INTO employee (emp_id, first_name, last_name, dob, photo, pstatus, pdate) VALUES
 (1, 'Anna', 'Berg', '1980-01-31',
  decode('89504e470d0a1a0a0000000d4948445200000004000000040802000000269309290000001049444154789c6338a1a101470cc47100d143118148d2c1eb0000000049454e44ae426082', 'hex'),
  '0', NULL),
 (2, 'Brian', 'O''Brien', '1975-06-15', NULL, '1', '2024-03-01'),
 (3, 'Carla', 'Diaz', '1990-11-02', NULL, '0', NULL),
 (4, 'Dan', 'Evans', '1985-02-20', NULL, '0', NULL);
