-- Start-up rows: the company, the shared, front-office and banquet settings (application date =
-- today, front-office number series ready to use; the banquet row is filled in Configuration) and
-- the administrator login. Everything else is made through the program's own screens.
INSERT INTO POS_COMP (Client_ID, Property_ID, Comp_Name, Add1, Add2, Add3, Retail, Corp, Version, Phone, Email, Website,
  FrontOffice)
VALUES (1, 1, 'Hotel', 'Address Line 1', 'Address Line 2', 'Address Line 3', 'F', 'N', 0, '', '', '', 1);

INSERT INTO POS_CONFIG (Sys_Date, Round_Dbl, Round_By, Property_ID) VALUES (CURDATE(), 1, 'B', 1);

INSERT INTO POS_BNQ_CONFIG () VALUES ();

INSERT INTO FO_CONFIG (App_Date, Reg_No, Bill_No, Rec_No, Pay_No, Res_No, CForm_RefNo, Bill_Format, CheckinPrint_Format,
  Receipt_Format, Transaction_Format, Cform_Format, Bill_Header, Bill_Footer, Checkinprint_Header, Checkinprint_Footer,
  Cform_Header, Cform_Footer, Dep_Time, Apply_Lodging, Ref_By, checkin_Type, Default_MealPlan, POS_Link, Otp_Auth)
VALUES (CURDATE(), 'GR00001', 'BL00001', 'RC00001', 'PY00001', 'RS00001', 'CF00001', 1, 1, '1', '1', 1, '', '', '', '', '',
  '', '1900-01-01 12:00:00', 1, 'Direct', 'Direct', 'EP', 0, 0);

-- UserTyp 0 is the built-in administrator (objmain.GetUserAdmin).
INSERT INTO POS_EMP_MST (UserID, Name, UserTyp, Status) VALUES ('admin', 'Administrator', 0, 'A');
