-- The site's tables and stored procedures (MariaDB). Safe to load again: tables are kept, procedures replaced.

CREATE TABLE IF NOT EXISTS users (
  userid VARCHAR(50) PRIMARY KEY,
  password VARCHAR(100) NOT NULL,
  category INT NOT NULL,
  catname VARCHAR(100) NOT NULL DEFAULT '',
  districtcode VARCHAR(10) NOT NULL DEFAULT '',
  blockcode VARCHAR(10) NOT NULL DEFAULT '',
  wardcode VARCHAR(10) NOT NULL DEFAULT '',
  smsstatus VARCHAR(50) NOT NULL DEFAULT '',
  training_st INT NULL
);

CREATE TABLE IF NOT EXISTS block (
  blockcode VARCHAR(10) NOT NULL,
  districtcode VARCHAR(10) NOT NULL,
  blockname VARCHAR(100) NOT NULL,
  PRIMARY KEY (districtcode, blockcode)
);

CREATE TABLE IF NOT EXISTS beneficiary (
  slno INT AUTO_INCREMENT PRIMARY KEY,
  slid INT NOT NULL,
  districtcode VARCHAR(10) NOT NULL,
  blockcode VARCHAR(10) NOT NULL,
  wardcode VARCHAR(10) NOT NULL,
  hhname VARCHAR(200) NOT NULL DEFAULT '',
  holdno VARCHAR(50) NOT NULL DEFAULT '',
  road VARCHAR(200) NOT NULL DEFAULT '',
  namewgu VARCHAR(200) NOT NULL DEFAULT '',
  dateofissue DATE NULL,
  aadhar VARCHAR(20) NOT NULL DEFAULT '',
  mobile VARCHAR(20) NOT NULL DEFAULT '',
  scheme VARCHAR(100) NOT NULL DEFAULT '',
  benid VARCHAR(50) NOT NULL DEFAULT '',
  training_st INT NOT NULL DEFAULT 0,
  casehearing TINYINT NOT NULL DEFAULT 0,
  tablename VARCHAR(100) NOT NULL DEFAULT ''
);

-- A copy of a beneficiary row taken before an edit: the row's columns, then the procedure that took it and when.
CREATE TABLE IF NOT EXISTS beneficiary_tap (
  slno INT NOT NULL,
  slid INT NOT NULL,
  districtcode VARCHAR(10) NOT NULL,
  blockcode VARCHAR(10) NOT NULL,
  wardcode VARCHAR(10) NOT NULL,
  hhname VARCHAR(200) NOT NULL,
  holdno VARCHAR(50) NOT NULL,
  road VARCHAR(200) NOT NULL,
  namewgu VARCHAR(200) NOT NULL,
  dateofissue DATE NULL,
  aadhar VARCHAR(20) NOT NULL,
  mobile VARCHAR(20) NOT NULL,
  scheme VARCHAR(100) NOT NULL,
  benid VARCHAR(50) NOT NULL,
  training_st INT NOT NULL,
  casehearing TINYINT NOT NULL,
  tablename VARCHAR(100) NOT NULL,
  procname VARCHAR(100) NOT NULL,
  taptime DATETIME NOT NULL
);

CREATE TABLE IF NOT EXISTS trdata (
  trid INT AUTO_INCREMENT PRIMARY KEY,
  districtcode VARCHAR(10) NOT NULL,
  blockcode VARCHAR(10) NOT NULL,
  ward VARCHAR(50) NOT NULL,
  fromhouse VARCHAR(50) NOT NULL,
  tohouse VARCHAR(50) NOT NULL,
  totnohouseholds VARCHAR(50) NOT NULL,
  micplanorg VARCHAR(100) NOT NULL,
  nirmalsathi VARCHAR(100) NOT NULL,
  nirmalbandhu VARCHAR(100) NOT NULL,
  month INT NOT NULL,
  year INT NOT NULL,
  wastegivensm VARCHAR(3) NOT NULL DEFAULT ''
);

DELIMITER //

-- Flag 123, ID "district,block,ward,category": Result "0" when no beneficiary of that district and block (and
-- ward, unless it is -1) is in case hearing, else "count,tablename".
CREATE OR REPLACE PROCEDURE Sp_SchemewiseDataEntry(IN Flag INT, IN ID VARCHAR(200), IN sRefNo VARCHAR(50), OUT Result VARCHAR(2000))
BEGIN
  SET Result = '0';
  IF Flag = 123 THEN
    SELECT CONCAT(COUNT(*), ',', b.tablename) INTO Result FROM beneficiary b
     WHERE b.districtcode = SUBSTRING_INDEX(ID, ',', 1)
       AND b.blockcode = SUBSTRING_INDEX(SUBSTRING_INDEX(ID, ',', 2), ',', -1)
       AND (SUBSTRING_INDEX(SUBSTRING_INDEX(ID, ',', 3), ',', -1) = '-1' OR b.wardcode = SUBSTRING_INDEX(SUBSTRING_INDEX(ID, ',', 3), ',', -1))
       AND b.casehearing = 1
     GROUP BY b.tablename ORDER BY b.tablename LIMIT 1;
  END IF;
END //

-- Flag 4: the beneficiaries of district ID, block ID1, ward ID3 (every ward for -1) and training status ID2.
CREATE OR REPLACE PROCEDURE Sp_GetDatasearch_finalWeb(IN Flag INT, IN ID VARCHAR(10), IN ID1 VARCHAR(10), IN ID3 VARCHAR(10), IN ID2 INT)
BEGIN
  IF Flag = 4 THEN
    SELECT b.slno, b.slid, b.hhname, b.holdno, b.road, b.namewgu, DATE_FORMAT(b.dateofissue, '%d/%m/%Y') AS dateofissue,
           b.scheme, b.aadhar, b.districtcode, b.blockcode, b.wardcode, b.mobile, b.benid
      FROM beneficiary b
     WHERE b.districtcode = ID AND b.blockcode = ID1 AND (ID3 = '-1' OR b.wardcode = ID3) AND b.training_st = ID2
     ORDER BY b.slno;
  END IF;
END //

-- Flag 25: copies beneficiary slno = ID into beneficiary_tap.
CREATE OR REPLACE PROCEDURE sp_tablenamedatatap_Tab_for_DataEntry(IN Flag INT, IN ID INT)
BEGIN
  IF Flag = 25 THEN
    INSERT INTO beneficiary_tap SELECT b.*, 'sp_tablenamedatatap_Tab_for_DataEntry', NOW() FROM beneficiary b WHERE b.slno = ID;
  END IF;
END //

-- Flag 25: copies beneficiary slid = ID into beneficiary_tap.
CREATE OR REPLACE PROCEDURE sp_tablenamedatatap(IN Flag INT, IN ID INT)
BEGIN
  IF Flag = 25 THEN
    INSERT INTO beneficiary_tap SELECT b.*, 'sp_tablenamedatatap', NOW() FROM beneficiary b WHERE b.slid = ID;
  END IF;
END //

-- Flag 39: copies beneficiary slid = ID into beneficiary_tap.
CREATE OR REPLACE PROCEDURE Sp_VoterID_SSID_Aadhar_Check_DataEntry(IN Flag INT, IN ID INT)
BEGIN
  IF Flag = 39 THEN
    INSERT INTO beneficiary_tap SELECT b.*, 'Sp_VoterID_SSID_Aadhar_Check_DataEntry', NOW() FROM beneficiary b WHERE b.slid = ID;
  END IF;
END //

-- Flag 1, ID the page's 13 comma-joined fields (district, block, ward, category, slno, scheme, case, category
-- name, mobile, reference, 2, 3, benid): writes the message to the mobile into the SMS outbox; Result its id.
CREATE OR REPLACE PROCEDURE Sp_Customsmssch(IN Flag INT, IN ID VARCHAR(2000), IN sRefNo VARCHAR(50), OUT Result VARCHAR(1000))
BEGIN
  IF Flag = 1 THEN
    INSERT INTO smsoutbox (mobile, message, time)
    VALUES (SUBSTRING_INDEX(SUBSTRING_INDEX(ID, ',', 9), ',', -1),
            CONCAT(SUBSTRING_INDEX(SUBSTRING_INDEX(ID, ',', 7), ',', -1),
                   ': beneficiary ', SUBSTRING_INDEX(ID, ',', -1),
                   ' (Sl No ', SUBSTRING_INDEX(SUBSTRING_INDEX(ID, ',', 5), ',', -1),
                   ') of scheme ', SUBSTRING_INDEX(SUBSTRING_INDEX(ID, ',', 6), ',', -1),
                   ' was edited by ', SUBSTRING_INDEX(SUBSTRING_INDEX(ID, ',', 8), ',', -1),
                   '. Ref No ', SUBSTRING_INDEX(SUBSTRING_INDEX(ID, ',', 10), ',', -1)),
            NOW());
    SET Result = LAST_INSERT_ID();
  END IF;
END //

-- Flags 6 and 12: updates beneficiary slid = ID.
CREATE OR REPLACE PROCEDURE sp_UsernameManupulation(IN Flag INT, IN ID INT, IN ID1 VARCHAR(200), IN ID2 VARCHAR(50), IN ID3 VARCHAR(200), IN ID4 VARCHAR(200), IN date_of_issue DATE)
BEGIN
  IF Flag = 6 OR Flag = 12 THEN
    UPDATE beneficiary b SET b.hhname = ID1, b.holdno = ID2, b.road = ID3, b.namewgu = ID4, b.dateofissue = date_of_issue WHERE b.slid = ID;
  END IF;
END //

CREATE OR REPLACE PROCEDURE Sp_Login(IN ID VARCHAR(50), IN ID1 VARCHAR(100))
BEGIN
  SELECT u.* FROM users u WHERE u.userid = ID AND u.password = ID1;
END //

CREATE OR REPLACE PROCEDURE Sp_GetTrainingStatus(IN ID VARCHAR(50))
BEGIN
  SELECT u.training_st FROM users u WHERE u.userid = ID AND u.training_st IS NOT NULL;
END //

CREATE OR REPLACE PROCEDURE Sp_GetBlock(IN ID VARCHAR(10))
BEGIN
  SELECT k.blockcode, k.blockname FROM block k WHERE k.districtcode = ID ORDER BY k.blockname;
END //

-- Flag 1 lists the records of a district and block; flag 2 inserts one, Result its trid, or "-1" when that
-- district, block, ward, house range, month and year is already saved; flag 3 updates record trid, Result trid.
CREATE OR REPLACE PROCEDURE Sp_TRDataEntry(IN Flag INT, IN trid INT, IN districtcode VARCHAR(10), IN blockcode VARCHAR(10),
  IN ward VARCHAR(50), IN fromhouse VARCHAR(50), IN tohouse VARCHAR(50), IN totnohouseholds VARCHAR(50),
  IN micplanorg VARCHAR(100), IN nirmalsathi VARCHAR(100), IN nirmalbandhu VARCHAR(100), IN month INT, IN year INT,
  IN wastegivensm VARCHAR(3), OUT Result VARCHAR(50))
BEGIN
  IF Flag = 1 THEN
    SELECT t.* FROM trdata t WHERE t.districtcode = districtcode AND t.blockcode = blockcode ORDER BY t.trid;
  ELSEIF Flag = 2 THEN
    IF EXISTS (SELECT 1 FROM trdata t WHERE t.districtcode = districtcode AND t.blockcode = blockcode AND t.ward = ward
               AND t.fromhouse = fromhouse AND t.tohouse = tohouse AND t.month = month AND t.year = year) THEN
      SET Result = '-1';
    ELSE
      INSERT INTO trdata (districtcode, blockcode, ward, fromhouse, tohouse, totnohouseholds, micplanorg, nirmalsathi,
                          nirmalbandhu, month, year, wastegivensm)
      VALUES (districtcode, blockcode, ward, fromhouse, tohouse, totnohouseholds, micplanorg, nirmalsathi,
              nirmalbandhu, month, year, wastegivensm);
      SET Result = LAST_INSERT_ID();
    END IF;
  ELSEIF Flag = 3 THEN
    UPDATE trdata t SET t.ward = ward, t.fromhouse = fromhouse, t.tohouse = tohouse, t.totnohouseholds = totnohouseholds,
           t.micplanorg = micplanorg, t.nirmalsathi = nirmalsathi, t.nirmalbandhu = nirmalbandhu, t.wastegivensm = wastegivensm
     WHERE t.trid = trid;
    SET Result = trid;
  END IF;
END //

DELIMITER ;
