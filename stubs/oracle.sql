-- Stand-in for Oracle built-ins that MariaDB 10.11 lacks even with sql_mode=ORACLE:
-- TO_DATE(text, format) and TO_NUMBER(text). Loaded into the zlgl database after db/*.sql.
DELIMITER //
CREATE OR REPLACE FUNCTION TO_DATE(s VARCHAR2, f VARCHAR2) RETURN DATETIME DETERMINISTIC AS
  fmt VARCHAR2(100) := UPPER(f);
  txt VARCHAR2(100) := s;
BEGIN
  IF TRIM(s) IS NULL OR TRIM(s) = '' THEN
    RETURN NULL;
  END IF;
  -- Oracle's YYYY/MM/DD/HH24/MI/SS become STR_TO_DATE's %-codes; any run of separators counts as one
  fmt := REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(fmt, 'HH24', '%H'), 'HH', '%H'), 'MI', '%i'), 'SS', '%s'), 'YYYY', '%Y'), 'MM', '%m'), 'DD', '%d');
  IF INSTR(fmt, '%d') = 0 THEN
    fmt := fmt || ' %d';
    txt := txt || ' 1';
  END IF;
  RETURN STR_TO_DATE(REGEXP_REPLACE(txt, '[^0-9]+', ' '), REGEXP_REPLACE(fmt, '[^%a-zA-Z]+', ' '));
END;
//
CREATE OR REPLACE FUNCTION TO_NUMBER(s VARCHAR2) RETURN DOUBLE DETERMINISTIC AS
BEGIN
  RETURN CAST(TRIM(s) AS DOUBLE);
END;
//
DELIMITER ;
