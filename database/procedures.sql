-- Stored procedures and functions the program calls, in MariaDB SQL/PSM, created in non-strict mode.
-- Names and parameters are those the C# sends (without '@'). A table-valued parameter arrives as a
-- temporary table named like the parameter (tmproom, tmppaxpaxinfo, tmpitem), made LIKE tvp_<name>
-- and filled by the SQL Server stand-in before the CALL. Inside a routine a parameter hides a column
-- of the same name, so columns are always written with a table alias.
-- GenNextNumber is the SQL twin of the program's global.GenNextNumber (KOT0099 -> KOT0100).
SET sql_mode = 'MSSQL,NO_BACKSLASH_ESCAPES';
DELIMITER //

CREATE FUNCTION GenNextNumber(refno VARCHAR(50)) RETURNS VARCHAR(50) DETERMINISTIC
BEGIN
  DECLARE p VARCHAR(50) DEFAULT REGEXP_SUBSTR(IFNULL(refno, ''), '^[^0-9]*');
  DECLARE t VARCHAR(50) DEFAULT SUBSTRING(IFNULL(refno, ''), CHAR_LENGTH(p) + 1);
  DECLARE n VARCHAR(50) DEFAULT CAST(CAST(t AS UNSIGNED) + 1 AS CHAR);
  RETURN CONCAT(p, IF(CHAR_LENGTH(n) < CHAR_LENGTH(t), LPAD(n, CHAR_LENGTH(t), '0'), n));
END //

-- objmain.RoundOff in SQL: val rounded to a multiple of Roundby, up (H), down (L) or nearest (B).
CREATE FUNCTION GetRoundOff(val DOUBLE, Roundby DOUBLE, strBy VARCHAR(5)) RETURNS DOUBLE DETERMINISTIC
BEGIN
  DECLARE v DOUBLE DEFAULT ROUND(val, 2);
  DECLARE r DOUBLE DEFAULT Roundby;
  DECLARE lo DOUBLE;
  IF IFNULL(Roundby, 0) = 0 THEN RETURN val; END IF;
  IF FLOOR(r) > 0 THEN
    SET lo = FLOOR(v / r) * r;
  ELSE
    SET r = ROUND(r, 2), lo = FLOOR(ROUND(v - FLOOR(v), 2) / r) * r + FLOOR(v);
  END IF;
  RETURN CASE strBy WHEN 'H' THEN IF(v - lo > 0, lo + r, lo) WHEN 'B' THEN IF(lo + r / 2 > v, lo, lo + r)
    WHEN 'L' THEN lo ELSE v END;
END //

CREATE PROCEDURE GetServerDate(OUT ServerDate DATETIME(3))
BEGIN
  SET ServerDate = NOW(3);
END //

CREATE PROCEDURE insertusertypemaster(IN description VARCHAR(100), IN status VARCHAR(5), IN adminright TINYINT(1),
  IN Commonuser TINYINT(1))
BEGIN
  INSERT INTO POS_USER_TYP (Description, Status, AdminRights, C_User) VALUES (description, status, adminright, Commonuser);
  SELECT LAST_INSERT_ID() AS ID;
END //

-- Check-in: allocates the registration number from FO_Config.Reg_No, saves the guest, the stay, its
-- rooms and extra persons, the C-form and the advance, occupies the rooms and returns the number used.
CREATE PROCEDURE Checkin(IN regno VARCHAR(20), IN checkintype VARCHAR(5), IN agent INT, IN refno VARCHAR(50),
  IN remark VARCHAR(200), IN arrdate DATETIME(3), IN arrtime DATETIME(3), IN expdepdate DATETIME(3),
  IN expdeptime DATETIME(3), IN fddisc VARCHAR(20), IN advamt DOUBLE, IN advsett VARCHAR(20), IN advremark VARCHAR(200),
  IN visitpurpose VARCHAR(100), IN edit VARCHAR(5), IN ratetype VARCHAR(20), IN uid VARCHAR(50), IN dt DATETIME(3),
  IN propertyid INT, IN resno VARCHAR(20), IN idtype VARCHAR(50), IN idno VARCHAR(50), IN guesttitle VARCHAR(10),
  IN guestName VARCHAR(100), IN addline1 VARCHAR(200), IN addline2 VARCHAR(200), IN compid INT, IN gstno VARCHAR(20),
  IN city INT, IN state INT, IN country INT, IN nationality INT, IN phone VARCHAR(20), IN email VARCHAR(100),
  IN dob VARCHAR(20), IN dom VARCHAR(20), IN age VARCHAR(10), IN sex VARCHAR(1), IN cnationality VARCHAR(50),
  IN arrivedfrom VARCHAR(100), IN preceedingto VARCHAR(100), IN stayduration VARCHAR(50), IN passportno VARCHAR(50),
  IN pissueplace VARCHAR(100), IN pissuedate VARCHAR(20), IN pexpirydate VARCHAR(20), IN visatype VARCHAR(50),
  IN visaregno VARCHAR(50), IN visaissueplace VARCHAR(100), IN visaissdate VARCHAR(100), IN visaexpdate VARCHAR(20),
  IN existing VARCHAR(5), IN oldguestid VARCHAR(20), IN folio INT)
BEGIN
  DECLARE v_reg, v_no VARCHAR(20);
  DECLARE v_gid INT;
  DECLARE v_dob, v_dom VARCHAR(20);
  DECLARE EXIT HANDLER FOR SQLEXCEPTION BEGIN ROLLBACK; RESIGNAL; END;
  -- masked dd/MM/yyyy, dd/MM/yy or dd/MM (year 1900) text; blanks and the empty mask give NULL
  SET v_dob = TRIM(BOTH '/' FROM REGEXP_REPLACE(IFNULL(dob, ''), '[^0-9]+', '/')),
      v_dom = TRIM(BOTH '/' FROM REGEXP_REPLACE(IFNULL(dom, ''), '[^0-9]+', '/'));
  SET v_dob = IF(v_dob REGEXP '^[0-9]+/[0-9]+$', CONCAT(v_dob, '/1900'), v_dob),
      v_dom = IF(v_dom REGEXP '^[0-9]+/[0-9]+$', CONCAT(v_dom, '/1900'), v_dom);
  SET v_dob = IF(v_dob REGEXP '^[0-9]+/[0-9]+/[0-9]+$',
        STR_TO_DATE(v_dob, IF(v_dob REGEXP '/[0-9]{4}$', '%d/%m/%Y', '%d/%m/%y')), NULL),
      v_dom = IF(v_dom REGEXP '^[0-9]+/[0-9]+/[0-9]+$',
        STR_TO_DATE(v_dom, IF(v_dom REGEXP '/[0-9]{4}$', '%d/%m/%Y', '%d/%m/%y')), NULL);
  START TRANSACTION;
  SET v_reg = IFNULL(NULLIF((SELECT c.Reg_No FROM FO_CONFIG c LIMIT 1 FOR UPDATE), ''), regno);
  WHILE EXISTS (SELECT 1 FROM FO_CHECKIN c WHERE c.GR_No = v_reg) DO SET v_reg = GenNextNumber(v_reg); END WHILE;
  UPDATE FO_CONFIG c SET c.Reg_No = GenNextNumber(v_reg);
  IF existing = 'y' AND IFNULL(oldguestid, '') <> '' THEN
    SET v_gid = oldguestid;
    UPDATE POS_GUEST g SET g.Title = guesttitle, g.GuestName = guestName, g.Address_Line1 = addline1,
      g.Address_Line2 = addline2, g.Company = compid, g.gstin_No = gstno, g.City = city, g.State = state,
      g.Country = country, g.Nationality = nationality, g.Phone = phone, g.Email = email,
      g.DOB = v_dob, g.DOM = v_dom, g.Age = age, g.Sex = sex, g.ID_Type = idtype, g.ID_No = idno
    WHERE g.ID = v_gid;
  ELSE
    INSERT INTO POS_GUEST (PropertyID, Title, GuestName, Address_Line1, Address_Line2, Company, gstin_No, City, State,
      Country, Nationality, Phone, Email, DOB, DOM, Age, Sex, ID_Type, ID_No, G_date, Flag, Status)
    VALUES (propertyid, guesttitle, guestName, addline1, addline2, compid, gstno, city, state, country, nationality,
      phone, email, v_dob, v_dom, age, sex, idtype, idno, DATE(dt), 'F', 'A');
    SET v_gid = LAST_INSERT_ID();
  END IF;
  INSERT INTO FO_CHECKIN (GR_No, DT, Property_ID, C_Type, AgentID, Booking_No, Remark, Visit_Purpose, Arrival_Date,
    Arrival_Time, Exp_Dep, Exp_Time, Status, UID, Folio)
  VALUES (v_reg, DATE(dt), propertyid, checkintype, agent, refno, remark, visitpurpose, DATE(arrdate), arrtime,
    DATE(expdepdate), expdeptime, 'I', uid, folio);
  SET @sn = 0;
  INSERT INTO FO_CHECKIN_DETAIL (GR_No, SN, DT, Property_ID, Room_No, GuestID, CompID, Meal_Plan, Adult, Minor, Extra_Bed,
    Tariff, Tax_Stru, Disc, Arr_Date, Arr_Time, Exp_Date, Status)
  SELECT v_reg, @sn := @sn + 1, DATE(dt), propertyid, t.Room_No, v_gid, compid, t.mealplan, t.adult,
    IFNULL(NULLIF(t.child, ''), 0), 0, t.tariff, t.taxstru, fddisc, DATE(arrdate), arrtime, DATE(expdepdate), 'I'
  FROM tmproom t WHERE IFNULL(t.Room_No, '') <> '';
  UPDATE FO_ROOM_MST r JOIN tmproom t ON r.RoomNo = t.Room_No SET r.Room_Status = 'O';
  INSERT INTO FO_CHECKIN_PAX_DETAIL (GR_No, Room_No, Title, GuestName, Address, Nationality, Age, Sex, Relation, SN,
    ID_Type, ID_No)
  SELECT v_reg, p.Room_No, p.Title, p.Name, p.address, p.nationality, p.age, p.sex, p.relation, p.sn, p.ID_TYPE, p.ID_NO
  FROM tmppaxpaxinfo p;
  IF CONCAT_WS('', cnationality, arrivedfrom, preceedingto, stayduration, passportno, pissueplace, pissuedate,
      pexpirydate, visatype, visaregno, visaissueplace, visaissdate, visaexpdate) <> '' THEN
    SET v_no = IFNULL(NULLIF((SELECT c.CForm_RefNo FROM FO_CONFIG c LIMIT 1), ''), '1');
    WHILE EXISTS (SELECT 1 FROM FO_CFORM_DETAIL f WHERE f.Ref_No = v_no) DO SET v_no = GenNextNumber(v_no); END WHILE;
    UPDATE FO_CONFIG c SET c.CForm_RefNo = GenNextNumber(v_no);
    INSERT INTO FO_CFORM_DETAIL (Ref_No, GR_No, Nationality, Arrived_From, Proceed_To, Stay_Duration, Passport_No,
      PIssue_Place, PIssue_Date, PExpiry_Date, Visa_Type, visa_RegNo, visa_Issue_Place, visa_Issue_Date, visa_Expiry_Date, DT)
    VALUES (v_no, v_reg, cnationality, arrivedfrom, preceedingto, stayduration, passportno, pissueplace, pissuedate,
      pexpirydate, visatype, visaregno, visaissueplace, visaissdate, visaexpdate, DATE(dt));
  END IF;
  IF IFNULL(advamt, 0) > 0 THEN
    SET v_no = IFNULL(NULLIF((SELECT c.Rec_No FROM FO_CONFIG c LIMIT 1), ''), '1');
    WHILE EXISTS (SELECT 1 FROM FO_REC_TRN x WHERE x.Ref_No = v_no) DO SET v_no = GenNextNumber(v_no); END WHILE;
    UPDATE FO_CONFIG c SET c.Rec_No = GenNextNumber(v_no);
    INSERT INTO FO_REC_TRN (Ref_No, DT, GR_No, Res_No, Pay_Mode, Amount, Remark, UID, Room_No, Status)
    VALUES (v_no, DATE(dt), v_reg, NULLIF(resno, ''), NULLIF(advsett, ''), advamt, advremark, uid,
      (SELECT d.Room_No FROM FO_CHECKIN_DETAIL d WHERE d.GR_No = v_reg AND d.SN = 1 LIMIT 1), 'A');
  END IF;
  IF IFNULL(resno, '') <> '' THEN
    UPDATE FO_RESERVATION r SET r.GR_No = v_reg, r.Status = 'A' WHERE r.Res_No = resno AND r.Property_ID = propertyid;
    UPDATE FO_REC_TRN x SET x.GR_No = v_reg WHERE x.Res_No = resno AND IFNULL(x.GR_No, '') = '';
  END IF;
  COMMIT;
  SELECT v_reg AS GR_No;
END //

CREATE PROCEDURE Companyreceipt(IN propertyid INT, IN partyremark VARCHAR(200), IN uid VARCHAR(50), IN Dt DATETIME(3),
  IN Amt DOUBLE, IN Flg VARCHAR(5), IN guestphone VARCHAR(20), IN partyname VARCHAR(100), IN Settid VARCHAR(20),
  IN paymentremark VARCHAR(200))
BEGIN
  DECLARE v INT DEFAULT (SELECT IFNULL(MAX(l.Ref_No), 0) + 1 FROM FO_COMPANY_LEDGER l);
  INSERT INTO FO_COMPANY_LEDGER (Ref_No, DT, COMPID, RecAmount, PayAmount, SETTID, Remark, Flag, UID)
  VALUES (v, DATE(Dt), guestphone, Amt, 0, Settid, paymentremark, Flg, uid);
  SELECT v AS Ref_No;
END //

CREATE PROCEDURE CompanyreceiptEdit(IN propertyid INT, IN partyremark VARCHAR(200), IN uid VARCHAR(50), IN Dt DATETIME(3),
  IN Amt DOUBLE, IN Flg VARCHAR(5), IN guestphone VARCHAR(20), IN partyname VARCHAR(100), IN Settid VARCHAR(20),
  IN paymentremark VARCHAR(200), IN refno VARCHAR(20))
BEGIN
  UPDATE FO_COMPANY_LEDGER l SET l.DT = DATE(Dt), l.COMPID = guestphone, l.RecAmount = Amt, l.SETTID = Settid,
    l.Remark = paymentremark, l.Flag = Flg, l.UID = uid
  WHERE l.Ref_No = refno;
  SELECT refno AS Ref_No;
END //

-- Sets the folio of a checked-out registration (the one billed as BillNo) and logs the change.
CREATE PROCEDURE FolioUpdate(IN propertyid VARCHAR(20), IN uid VARCHAR(50), IN DT DATETIME(3), IN regno VARCHAR(20),
  IN BillNo VARCHAR(20), IN folio INT)
BEGIN
  UPDATE FO_CHECKIN c SET c.Folio = folio WHERE c.GR_No = regno AND c.Property_ID = propertyid;
  INSERT INTO FO_OPERATION_LOG (DT, UID, TRN, Remark, Ref_No, Type)
  VALUES (NOW(3), uid, 'Folio Update', CONCAT(regno, ' Folio ', IFNULL((SELECT f.Name FROM FO_FOLIO_MASTER f
    WHERE f.ID = folio), folio)), BillNo, 'Folio');
END //

-- Saves the item lines of posting trnrefno (tmpitem) with their taxes and header. An existing posting
-- with this number is first copied to FO_BILL_TRN_HIS (Edit_No 1 = the original) and replaced,
-- keeping its date and bill.
CREATE PROCEDURE FOTRANSACTIONDETAILEdit(IN Remark VARCHAR(200), IN propertyid INT, IN dt DATETIME(3), IN ROOM VARCHAR(10),
  IN regno VARCHAR(20), IN uid VARCHAR(50), IN TransactionHead VARCHAR(20), IN trnrefno VARCHAR(20))
BEGIN
  DECLARE own INT DEFAULT NOT @@in_transaction;
  DECLARE v_dt DATETIME(3);
  DECLARE v_bill VARCHAR(20);
  DECLARE v_c, v_s, v_i, v_x DOUBLE;
  DECLARE EXIT HANDLER FOR SQLEXCEPTION BEGIN IF own THEN ROLLBACK; END IF; RESIGNAL; END;
  IF own THEN START TRANSACTION; END IF;
  SET v_dt = (SELECT b.DT FROM FO_BILL_TRN b WHERE b.TRN_REFNO = trnrefno LIMIT 1),
      v_bill = (SELECT b.Bill_No FROM FO_BILL_TRN b WHERE b.TRN_REFNO = trnrefno LIMIT 1);
  IF v_dt IS NOT NULL THEN
    INSERT INTO FO_BILL_TRN_HIS (TRN_REFNO, Edit_No, Amount, Room_No)
    SELECT b.TRN_REFNO, (SELECT IFNULL(MAX(h.Edit_No), 0) + 1 FROM FO_BILL_TRN_HIS h WHERE h.TRN_REFNO = trnrefno),
      b.Amount, b.Room_No FROM FO_BILL_TRN b WHERE b.TRN_REFNO = trnrefno LIMIT 1;
    DELETE FROM FO_BILL_TRN WHERE TRN_REFNO = trnrefno;
    DELETE FROM FO_BILL_TRN_DETAIL WHERE TRN_REFNO = trnrefno;
    DELETE FROM FO_TRN_TAX WHERE TRN_REFNO = trnrefno;
  END IF;
  SET v_dt = IFNULL(v_dt, DATE(dt));
  INSERT INTO FO_BILL_TRN_DETAIL (TRN_REFNO, REG_No, Item_Code, Item_Name, Item_Qty, Item_Rate, Tax_Stru, Disc, Remark)
  SELECT trnrefno, regno, IFNULL(NULLIF(t.ITEM_CODE, ''), t.ITEMID), t.ITEM_DESC, IFNULL(t.ITEM_QTY, 0),
    IFNULL(t.ITEM_RATE, 0), IFNULL((SELECT s.ID FROM POS_TAXSTRU s WHERE s.TaxStruName = t.TAX_STRU
      OR CAST(s.ID AS CHAR) = t.TAX_STRU ORDER BY s.ID LIMIT 1), NULLIF(t.TAXID, 0)), IFNULL(t.DISC, 0), t.Remark
  FROM tmpitem t ORDER BY t.SN;
  INSERT INTO FO_TRN_TAX (TRN_REFNO, DT, TaxCode, TaxAmt, TaxOnAmt)
  SELECT trnrefno, v_dt, c.ID, SUM(ROUND(CASE x.TaxOn WHEN 'Val' THEN x.a * x.f / 100 WHEN 'Disc' THEN (x.a - x.ds) * x.f / 100
      WHEN 'Amount' THEN IF(x.a = 0, x.f, x.a) WHEN 'Tax' THEN CASE x.CalculatedOn
      WHEN 'B' THEN ((x.a - x.ds) * x.b / 100 + x.ref) * x.f / 100 WHEN 'S' THEN (x.a + x.ref - x.ds) * x.b / 100 * x.f / 100
      ELSE x.ref * x.f / 100 END ELSE 0 END, 2)),
    SUM(ROUND(CASE x.TaxOn WHEN 'Val' THEN x.a WHEN 'Disc' THEN x.a - x.ds WHEN 'Amount' THEN IF(x.a = 0, x.f, x.a)
      WHEN 'Tax' THEN CASE x.CalculatedOn WHEN 'B' THEN (x.a - x.ds) * x.b / 100 + x.ref
      WHEN 'S' THEN (x.a + x.ref - x.ds) * x.b / 100 ELSE x.ref END ELSE 0 END, 2))
  FROM (SELECT d.Item_Qty * d.Item_Rate a, d.Item_Qty * d.Item_Rate * d.Disc / 100 ds, s.TaxCodeID, s.TaxOn,
      s.CalculatedOn, IFNULL(s.Factor, 0) f, IFNULL(s.Base, 0) b,
      CASE r.TaxOn WHEN 'Val' THEN d.Item_Qty * d.Item_Rate * r.Factor / 100
        WHEN 'Disc' THEN d.Item_Qty * d.Item_Rate * (1 - d.Disc / 100) * r.Factor / 100 ELSE 0 END ref
    FROM FO_BILL_TRN_DETAIL d JOIN POS_TAXSTRUTRN s ON s.TaxStruID = d.Tax_Stru
    LEFT JOIN POS_TAXSTRUTRN r ON s.TaxOn = 'Tax' AND r.TaxStruID = s.TaxStruID AND r.TaxSrNo = s.TaxNo
    WHERE d.TRN_REFNO = trnrefno) x JOIN POS_TAXCODE c ON c.ID = x.TaxCodeID AND c.Status = 'A'
  GROUP BY c.ID;
  SELECT IFNULL(SUM(IF(c.TaxType = 0, x.TaxAmt, 0)), 0), IFNULL(SUM(IF(c.TaxType = 1, x.TaxAmt, 0)), 0),
    IFNULL(SUM(IF(c.TaxType = 2, x.TaxAmt, 0)), 0), IFNULL(SUM(IF(c.TaxType NOT IN (0, 1, 2), x.TaxAmt, 0)), 0)
  INTO v_c, v_s, v_i, v_x
  FROM FO_TRN_TAX x JOIN POS_TAXCODE c ON c.ID = x.TaxCode WHERE x.TRN_REFNO = trnrefno;
  INSERT INTO FO_BILL_TRN (TRN_REFNO, DT, REG_NO, Room_No, TRN_TYPE, Amount, Disc, CGST, SGST, IGST, CESS, Tax_Stru,
    Bill_No, Status, Flag, Remark, UID, TRN_Time)
  SELECT trnrefno, v_dt, regno, ROOM, TransactionHead, IFNULL(SUM(d.Item_Qty * d.Item_Rate), 0),
    IFNULL(SUM(d.Item_Qty * d.Item_Rate * d.Disc / 100) / NULLIF(SUM(d.Item_Qty * d.Item_Rate), 0) * 100, 0),
    v_c, v_s, v_i, v_x, (SELECT e.Tax_Stru FROM FO_BILL_TRN_DETAIL e WHERE e.TRN_REFNO = trnrefno LIMIT 1), v_bill, 'A',
    'D', Remark, uid, NOW(3)
  FROM FO_BILL_TRN_DETAIL d WHERE d.TRN_REFNO = trnrefno;
  IF own THEN COMMIT; END IF;
END //

-- New posting: takes its number from FO_TRANSACTION_HEAD_MST.Current_No of the head and advances it.
CREATE PROCEDURE FOTRANSACTIONDETAIL(IN Remark VARCHAR(200), IN propertyid INT, IN dt DATETIME(3), IN ROOM VARCHAR(10),
  IN regno VARCHAR(20), IN uid VARCHAR(50), IN TransactionHead VARCHAR(20))
BEGIN
  DECLARE own INT DEFAULT NOT @@in_transaction;
  DECLARE v VARCHAR(20);
  DECLARE EXIT HANDLER FOR SQLEXCEPTION BEGIN IF own THEN ROLLBACK; END IF; RESIGNAL; END;
  IF own THEN START TRANSACTION; END IF;
  SET v = IFNULL(NULLIF((SELECT h.Current_No FROM FO_TRANSACTION_HEAD_MST h WHERE h.Code = TransactionHead FOR UPDATE),
    ''), '1');
  WHILE EXISTS (SELECT 1 FROM FO_BILL_TRN b WHERE b.TRN_REFNO = v) DO SET v = GenNextNumber(v); END WHILE;
  UPDATE FO_TRANSACTION_HEAD_MST h SET h.Current_No = GenNextNumber(v) WHERE h.Code = TransactionHead;
  CALL FOTRANSACTIONDETAILEdit(Remark, propertyid, dt, ROOM, regno, uid, TransactionHead, v);
  IF own THEN COMMIT; END IF;
END //

-- Day end: posts the night's lodging (tariff, discount and tax structure of each in-house room, under
-- the first active head of kind 'Lodging') when FO_Config.Apply_Lodging is set, skipping rooms due to
-- leave that day unless Lodging_Departure is set; then moves App_Date to the next day and logs it.
CREATE PROCEDURE NextDateSave(IN propertyid VARCHAR(20), IN dt DATETIME(3), IN uid VARCHAR(50))
BEGIN
  DECLARE done INT DEFAULT 0;
  DECLARE v_reg, v_room, v_head VARCHAR(20);
  DECLARE v_tariff, v_disc DOUBLE;
  DECLARE v_tax INT;
  DECLARE cur CURSOR FOR SELECT d.GR_No, d.Room_No, d.Tariff, d.Disc, d.Tax_Stru FROM FO_CHECKIN_DETAIL d
    WHERE d.Status = 'I' AND d.Property_ID = propertyid AND DATE(d.Arr_Date) <= DATE(dt)
      AND (SELECT MAX(c.Apply_Lodging) FROM FO_CONFIG c) = 1
      AND (DATE(d.Exp_Date) <> DATE(dt) OR (SELECT MAX(c.Lodging_Departure) FROM FO_CONFIG c) = 1)
    ORDER BY d.Room_No, d.GR_No;
  DECLARE CONTINUE HANDLER FOR NOT FOUND SET done = 1;
  DECLARE EXIT HANDLER FOR SQLEXCEPTION BEGIN ROLLBACK; RESIGNAL; END;
  SET v_head = (SELECT h.Code FROM FO_TRANSACTION_HEAD_MST h WHERE h.Head = 'Lodging' AND h.Status = 'A'
    ORDER BY h.ORD, h.Code LIMIT 1);
  START TRANSACTION;
  IF v_head IS NOT NULL THEN
    OPEN cur;
    posting: LOOP
      FETCH cur INTO v_reg, v_room, v_tariff, v_disc, v_tax;
      IF done THEN LEAVE posting; END IF;
      DROP TEMPORARY TABLE IF EXISTS tmpitem;
      CREATE TEMPORARY TABLE tmpitem LIKE tvp_tmpitem;
      INSERT INTO tmpitem (ITEM_CODE, ITEM_DESC, ITEM_QTY, ITEM_RATE, ACT_RATE, DISC, SN, TAX_STRU)
      VALUES (v_head, 'Lodging', 1, v_tariff, v_tariff, v_disc, 1, v_tax);
      CALL FOTRANSACTIONDETAIL('', propertyid, dt, v_room, v_reg, uid, v_head);
    END LOOP;
    CLOSE cur;
    DROP TEMPORARY TABLE IF EXISTS tmpitem;
  END IF;
  UPDATE FO_CONFIG c SET c.App_Date = DATE(dt) + INTERVAL 1 DAY;
  INSERT INTO FO_OPERATION_LOG (DT, UID, TRN, Remark, Ref_No, Type)
  VALUES (NOW(3), uid, 'Day End', CONCAT(DATE_FORMAT(dt, '%Y/%m/%d'), ' To ',
    DATE_FORMAT(DATE(dt) + INTERVAL 1 DAY, '%Y/%m/%d')), '', 'Change Date');
  COMMIT;
END //

-- Bill settlement: a receipt (FO_REC_TRN, number from FO_Config.Rec_No) of amt in payment mode settid
-- against bill BillNo of registration regno; a bill-to-company mode (Sett_Typ 'B') also charges the
-- company (the mode's company, else the stay's) in FO_COMPANY_LEDGER.
CREATE PROCEDURE BillSettlement(IN propertyid INT, IN uid VARCHAR(50), IN regno VARCHAR(20), IN BillNo VARCHAR(20),
  IN dt DATETIME(3), IN settid INT, IN amt DOUBLE, IN remark VARCHAR(200))
BEGIN
  DECLARE own INT DEFAULT NOT @@in_transaction;
  DECLARE v_no VARCHAR(20);
  DECLARE EXIT HANDLER FOR SQLEXCEPTION BEGIN IF own THEN ROLLBACK; END IF; RESIGNAL; END;
  IF own THEN START TRANSACTION; END IF;
  SET v_no = IFNULL(NULLIF((SELECT c.Rec_No FROM FO_CONFIG c LIMIT 1 FOR UPDATE), ''), '1');
  WHILE EXISTS (SELECT 1 FROM FO_REC_TRN x WHERE x.Ref_No = v_no) DO SET v_no = GenNextNumber(v_no); END WHILE;
  UPDATE FO_CONFIG c SET c.Rec_No = GenNextNumber(v_no);
  INSERT INTO FO_REC_TRN (Ref_No, DT, GR_No, Bill_No, Pay_Mode, Amount, Remark, UID, Room_No, Status)
  VALUES (v_no, DATE(dt), regno, BillNo, settid, amt, remark, uid,
    (SELECT d.Room_No FROM FO_CHECKIN_DETAIL d WHERE d.GR_No = regno AND d.SN = 1 LIMIT 1), 'A');
  INSERT INTO FO_COMPANY_LEDGER (Ref_No, DT, COMPID, RecAmount, PayAmount, SETTID, Remark, Flag, UID, Bill_No, Bill_Date)
  SELECT (SELECT IFNULL(MAX(l.Ref_No), 0) + 1 FROM FO_COMPANY_LEDGER l), DATE(dt), IFNULL(NULLIF(s.COMPID, 0),
    (SELECT d.CompID FROM FO_CHECKIN_DETAIL d WHERE d.GR_No = regno AND d.SN = 1 LIMIT 1)), 0, amt, settid, remark, 'B',
    uid, BillNo, (SELECT b.DT FROM FO_BILL_MST b WHERE b.Bill_No = BillNo)
  FROM POS_SETTLEMENT_MST s WHERE s.ID = settid AND s.Sett_Typ = 'B';
  IF own THEN COMMIT; END IF;
END //

-- Checkout: bills the stay's unbilled postings and receipts under a new number from FO_Config.Bill_No
-- (FO_BILL_MST: Status 'P', the status the bill-wise Tally export takes, Amount = postings less discount plus
-- taxes, rounded, Total unrounded; FO_BILL_TAX: the postings' FO_TRN_TAX per tax code), settles settamt in
-- mode settid, sets the stay and its rooms checked out on dt and the rooms vacant, and returns the bill number.
CREATE PROCEDURE Checkout(IN propertyid INT, IN uid VARCHAR(50), IN regno VARCHAR(20), IN dt DATETIME(3),
  IN deptime DATETIME(3), IN remark VARCHAR(200), IN settid INT, IN settamt DOUBLE, IN settremark VARCHAR(200))
BEGIN
  DECLARE v_bill VARCHAR(20);
  DECLARE v_amt, v_disc, v_c, v_s, v_i, v_x DOUBLE;
  DECLARE EXIT HANDLER FOR SQLEXCEPTION BEGIN ROLLBACK; RESIGNAL; END;
  START TRANSACTION;
  SET v_bill = IFNULL(NULLIF((SELECT c.Bill_No FROM FO_CONFIG c LIMIT 1 FOR UPDATE), ''), '1');
  WHILE EXISTS (SELECT 1 FROM FO_BILL_MST b WHERE b.Bill_No = v_bill) DO SET v_bill = GenNextNumber(v_bill); END WHILE;
  UPDATE FO_CONFIG c SET c.Bill_No = GenNextNumber(v_bill);
  UPDATE FO_BILL_TRN t SET t.Bill_No = v_bill WHERE t.REG_NO = regno AND t.Status <> 'C' AND IFNULL(t.Bill_No, '') = '';
  UPDATE FO_REC_TRN x SET x.Bill_No = v_bill WHERE x.GR_No = regno AND x.Status <> 'C' AND IFNULL(x.Bill_No, '') = '';
  SELECT IFNULL(SUM(t.Amount), 0), IFNULL(SUM(t.Amount * t.Disc / 100), 0), IFNULL(SUM(t.CGST), 0),
    IFNULL(SUM(t.SGST), 0), IFNULL(SUM(t.IGST), 0), IFNULL(SUM(t.CESS), 0)
  INTO v_amt, v_disc, v_c, v_s, v_i, v_x FROM FO_BILL_TRN t WHERE t.Bill_No = v_bill AND t.Status <> 'C';
  SET v_amt = v_amt - v_disc + v_c + v_s + v_i + v_x;
  INSERT INTO FO_BILL_MST (Bill_No, Reg_No, DT, Amount, Discount, Status, CGST, SGST, IGST, Cess, Total, Property_ID,
    UID, TRN_Time, Remark, IS_Split, IS_Food)
  VALUES (v_bill, regno, DATE(dt), ROUND(v_amt, 0), ROUND(v_disc, 2), 'P', v_c, v_s, v_i, v_x, ROUND(v_amt, 2),
    propertyid, uid, NOW(3), remark, 0, 0);
  INSERT INTO FO_BILL_TAX (Property_ID, Bill_No, DT, TAXCODE, TAXONAMT, TAXAMT, TAXPER)
  SELECT propertyid, v_bill, DATE(dt), x.TaxCode, SUM(x.TaxOnAmt), SUM(x.TaxAmt), 0
  FROM FO_TRN_TAX x JOIN FO_BILL_TRN t ON t.TRN_REFNO = x.TRN_REFNO
  WHERE t.Bill_No = v_bill AND t.Status <> 'C' GROUP BY x.TaxCode;
  IF IFNULL(settamt, 0) <> 0 THEN
    CALL BillSettlement(propertyid, uid, regno, v_bill, dt, settid, settamt, settremark);
  END IF;
  UPDATE FO_CHECKIN c SET c.Status = 'O', c.Dep_Date = DATE(dt), c.Dep_Time = deptime, c.CO_UID = uid,
    c.Bill_No = v_bill
  WHERE c.GR_No = regno AND c.Property_ID = propertyid;
  UPDATE FO_ROOM_MST r JOIN FO_CHECKIN_DETAIL d ON r.RoomNo = d.Room_No SET r.Room_Status = 'V'
  WHERE d.GR_No = regno AND d.Property_ID = propertyid AND d.Status = 'I';
  UPDATE FO_CHECKIN_DETAIL d SET d.Status = 'O', d.Dep_Date = DATE(dt), d.Dep_Time = deptime
  WHERE d.GR_No = regno AND d.Property_ID = propertyid AND d.Status = 'I';
  COMMIT;
  SELECT v_bill AS Bill_No;
END //

-- Undo checkout: the registration and its checked-out rooms are in house again, the rooms occupied,
-- the bill (and its split 'F' bill) cancelled and its postings, receipts and company charge unbilled.
CREATE PROCEDURE undocheckout(IN propertyid VARCHAR(20), IN uid VARCHAR(50), IN regno VARCHAR(20), IN BillNo VARCHAR(20),
  IN reason VARCHAR(50))
BEGIN
  DECLARE EXIT HANDLER FOR SQLEXCEPTION BEGIN ROLLBACK; RESIGNAL; END;
  START TRANSACTION;
  UPDATE FO_CHECKIN c SET c.Status = 'I', c.Dep_Date = NULL, c.Dep_Time = NULL, c.CO_UID = NULL, c.Bill_No = NULL
  WHERE c.GR_No = regno AND c.Property_ID = propertyid;
  UPDATE FO_CHECKIN_DETAIL d SET d.Status = 'I', d.Dep_Date = NULL, d.Dep_Time = NULL
  WHERE d.GR_No = regno AND d.Property_ID = propertyid AND d.Status = 'O';
  UPDATE FO_ROOM_MST r JOIN FO_CHECKIN_DETAIL d ON r.RoomNo = d.Room_No SET r.Room_Status = 'O'
  WHERE d.GR_No = regno AND d.Property_ID = propertyid AND d.Status = 'I';
  UPDATE FO_BILL_MST b SET b.Status = 'C' WHERE b.Bill_No IN (BillNo, CONCAT('F', BillNo));
  UPDATE FO_BILL_TRN t SET t.Bill_No = NULL WHERE t.Bill_No IN (BillNo, CONCAT('F', BillNo));
  UPDATE FO_REC_TRN x SET x.Bill_No = NULL WHERE x.Bill_No IN (BillNo, CONCAT('F', BillNo));
  DELETE FROM FO_COMPANY_LEDGER WHERE Bill_No IN (BillNo, CONCAT('F', BillNo));
  INSERT INTO FO_OPERATION_LOG (DT, UID, TRN, Remark, Ref_No, Type)
  VALUES (NOW(3), uid, 'Undo Checkout', reason, BillNo, 'Undo Checkout');
  COMMIT;
END //

DELIMITER ;
