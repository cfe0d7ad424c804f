/*
 * Drives the front-office posting screens end to end: each test starts from a fresh database,
 * seeds masters with SQL, checks guests in through Stay, opens a dialog from the MDI menu and
 * fills its controls by field name. The Open helper registers a handler for the dialog type before
 * clicking the menu item, runs the test's steps inside that handler and closes the dialog, so
 * every dialog step is done before the assertions run. The assertions then read back what the
 * screens wrote: the stored rows, the validation messages collected in Desk.Messages, and what the
 * transfer screen lists for a room through Listed.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace FrontOffice.Tests
{
    /// <summary>Receipts, paid-outs, charge postings and moving them between rooms (J12-J15, J17).</summary>
    public class PostingTests
    {
        /// <summary>
        /// Finds a control by its field name. For a combo it selects the item whose text matches
        /// exactly; FindStringExact returns -1 when nothing matches, so an unknown text clears the
        /// selection instead of typing free text.
        /// </summary>
        static void Set(Form f, string field, string text)
        {
            var c = Desk.Get<Control>(f, field);
            if (c is ComboBox cbo) cbo.SelectedIndex = cbo.FindStringExact(text);
            else c.Text = text;
        }

        /// <summary>
        /// Returns the first row of the query as strings, so a query that finds no row fails the
        /// test with an index error instead of returning blanks.
        /// </summary>
        static string[] Row(string sql) => Desk.Query(sql).Rows[0].ItemArray.Select(x => x.ToString()).ToArray();

        /// <summary>
        /// Writes seed data straight to the database, bypassing the screens.
        /// </summary>
        static void Sql(string sql) => Desk.Run(() => global.ExecuteNonQuery(sql));

        // Acts on the dialog the click opens, always closes it, and passes on what failed inside it.
        static void Open<T>(frmmdifo mdi, string item, Action<T> act) where T : Form
        {
            // The exception is captured here because it is thrown inside the dialog's handler, not
            // on the test's own call path.
            Exception error = null;
            // Registered before the click, so the handler is in place when the menu item opens the
            // dialog; the finally closes the dialog even after a failed assertion, so it is not
            // left open for later steps.
            Desk.When<T>(f => { try { act(f); } catch (Exception ex) { error = ex; } finally { f.Close(); } });
            Desk.Run(() => Desk.Click(mdi, item));
            // The original exception is kept as InnerException, so its stack trace still shows in
            // the failure.
            if (error != null) throw new Exception(error.Message, error);
        }

        // Masters others are writing screens for: a payment mode, a GST 12 structure (CGST 6 + SGST 6 on the
        // discounted value), a head with one item and rooms 101/102.
        static void Masters()
        {
            Sql("insert into POS_SETTLEMENT_MST(Sett_Desc,Sett_Typ,Status) values('Cash','C','A')");
            Sql("insert into POS_TAXCODE(ID,TaxName,TaxType,Status,PrnOrd) values(1,'CGST',0,'A',1),(2,'SGST',1,'A',2)");
            Sql("insert into POS_TAXSTRU(ID,TaxStruName,Status,Modules) values(1,'GST 12','A','F')");
            // Both tax lines take factor 6 on the discounted value: in J15, 4 sodas at 50 give
            // 200, which is taxed 12 + 12 to make 224.
            Sql("insert into POS_TAXSTRUTRN(TaxStruID,TaxSrNo,TaxCodeID,Factor,TaxOn) values(1,1,1,6,'Disc'),(1,2,2,6,'Disc')");
            // The head's Current_No seeds the charge reference: the first Minibar posting is
            // MB0001, and the head then holds MB0002.
            Sql("insert into FO_TRANSACTION_HEAD_MST(Code,Name,Head,ORD,Status,Current_No) values('MB','Minibar','Minibar',1,'A','MB0001')");
            Sql("insert into FO_TRANSACTION_SUB_HEAD_MST(Code,Name,Head,Tax_Stru,Rate,Status) values('SODA','Soda','MB','1',50,1)");
            // Room 103 is also added, for the third guest in J17.
            Sql("insert into FO_ROOM_MST(RoomNo,Room_Type,Status,Room_Status,Property_ID) values('101',1,'A','V',1),('102',1,'A','V',1),('103',1,'A','V',1)");
        }

        // What the Transfer Transaction/Receipt screen lists for a room: tab 0 charges, tab 1 receipts.
        static string[] Listed(frmmdifo mdi, string room, bool receipts)
        {
            string[] rows = null;
            Open<frmTransferTransaction>(mdi, "tooltransfertransaction", f =>
            {
                // The tab is selected first because each tab has its own room combo and grid.
                Desk.Get<TabControl>(f, "tabControl1").SelectedIndex = receipts ? 1 : 0;
                Set(f, receipts ? "cborfrom" : "cbotfrom", room);
                // Columns 2, 3 and 4 are joined with spaces, giving lines such as "RC00001 1500
                // Cash" or "MB0001 1000 Minibar".
                rows = Desk.Get<DataGridView>(f, receipts ? "grdr" : "grdtrn").Rows.Cast<DataGridViewRow>()
                    .Select(r => r.Cells[2].FormattedValue + " " + r.Cells[3].FormattedValue + " " + r.Cells[4].FormattedValue).ToArray();
            });
            return rows;
        }

        [Fact]
        public void J12_ReceiptEntry_takes_a_receipt_numbered_from_config_for_the_room_guest()
        {
            Desk.FreshDatabase();
            Masters();
            // Adds Card so that Cash is the second mode listed; if the form reset the mode to the
            // first row, Card would show picked instead of a blank.
            Sql("insert into POS_SETTLEMENT_MST(Sett_Desc,Sett_Typ,Status) values('Card','C','A')");
            var mdi = Desk.OpenDesk();
            string regno = Stay.CheckIn("Ravi Kumar", 0, 0, 0, ("101", 2000));
            string[] tabs = null;
            Open<frmReceiptPayment>(mdi, "mnuReceiptEntry", f =>
            {
                tabs = f.tabControl1.TabPages.Cast<TabPage>().Select(t => f.Text + "/" + t.Text).ToArray();
                // OK on the empty form gives the Room No message; the next two OKs give Amount and
                // then Payment Mode, in the order asserted below.
                Desk.Click(f, "btnok");
                Set(f, "cboRoomNo", "101");
                // Picking the room fills the guest name from the checked-in registration.
                Assert.Equal("Ravi Kumar", Desk.Get<TextBox>(f, "txtguestname").Text);
                Desk.Click(f, "btnok");
                Set(f, "txtamount", "1500"); Set(f, "cbopaymode", "Cash"); Set(f, "txtremark", "Advance");
                Desk.Click(f, "btnok");
                // After the save the reference moves from RC00001 to RC00002, the same number that
                // FO_Config then holds.
                Assert.Equal("RC00002", Desk.Get<TextBox>(f, "txtrefno").Text);
                // The cleared mode (Cash, the second of Card/Cash) is not left on the first row.
                Set(f, "cboRoomNo", "101"); Set(f, "txtamount", "500");
                // With the mode cleared, this OK fails with the Payment Mode message and saves
                // nothing.
                Desk.Click(f, "btnok");
            });

            Assert.Equal(new[] { "Receipt Entry/Receipt" }, tabs);
            Assert.Equal(new[] { "Room No.: Room No. Can't be Blank", "Amount: Amount Can't be Blank", "Payment Mode: Payment Mode Can't be Blank" }, Desk.Messages);
            // Pay_Mode stores the mode's ID, so the join turns it back into the name Cash.
            Assert.Equal(new[] { regno, "101", "1500", "Cash", "Advance", "admin", "A" },
                Row("select GR_No,Room_No,Amount,Sett_Desc,Remark,UID,a.Status from FO_REC_TRN a,POS_SETTLEMENT_MST b where a.Pay_Mode=b.ID and Ref_No='RC00001'"));
            Assert.Equal("RC00002", Stay.Scalar("select Rec_No from FO_Config"));
            Assert.Equal(new[] { "RC00001 1500 Cash" }, Listed(mdi, "101", true));
        }

        [Fact]
        public void J13_PaidoutEntry_records_a_paidout_that_nets_off_the_guest_payments()
        {
            Desk.FreshDatabase();
            Masters();
            var mdi = Desk.OpenDesk();
            Stay.CheckIn("Ravi Kumar", 0, 0, 0, ("101", 2000));
            // The receipt for 1500 is inserted directly against GR00001, so the paid-out has a
            // payment to net against.
            Sql("insert into FO_REC_TRN(Ref_No,DT,GR_No,Room_No,Amount,Pay_Mode,Status) select 'RC00001',App_Date,'GR00001','101',1500,1,'A' from FO_Config");
            string[] tabs = null;
            Open<frmReceiptPayment>(mdi, "toolpaidout", f =>
            {
                tabs = f.tabControl1.TabPages.Cast<TabPage>().Select(t => f.Text + "/" + t.Text).ToArray();
                // Paid-outs are numbered from their own PY series, starting at PY00001.
                Assert.Equal("PY00001", Desk.Get<TextBox>(f, "txtrefno").Text);
                Set(f, "cboRoomNo", "101"); Set(f, "txtamount", "200"); Set(f, "cbopaymode", "Cash"); Set(f, "txtremark", "Taxi fare");
                Desk.Click(f, "btnok");
            });

            Assert.Equal(new[] { "Paidout Entry/Paidout" }, tabs);
            Assert.Empty(Desk.Messages);
            // The paid-out is stored in FO_REC_TRN as a negative amount, so 200 becomes -200.
            Assert.Equal(new[] { "-200", "Taxi fare" }, Row("select Amount,Remark from FO_REC_TRN where Ref_No='PY00001'"));
            // Only Pay_No advances; Rec_No stays at RC00001 because the receipt above went in by
            // SQL, not through the screen.
            Assert.Equal(new[] { "PY00002", "RC00001" }, Row("select Pay_No,Rec_No from FO_Config"));
            // Summing every row that is not cancelled for the guest nets them: 1500 + (-200) =
            // 1300.
            Assert.Equal("1300", Stay.Scalar("select sum(Amount) from FO_REC_TRN where Status<>'C' and GR_No='GR00001'"));
        }

        [Fact]
        public void J14_ChargePosting_posts_a_charge_with_its_taxes_numbered_from_the_head()
        {
            Desk.FreshDatabase();
            Masters();
            // Minibar and GST 18 are the second rows of their lists.
            Sql("insert into FO_TRANSACTION_HEAD_MST(Code,Name,Head,ORD,Status,Current_No) values('AD','Airport Drop','Travel',0,'A','AD0001')");
            Sql("insert into POS_TAXSTRU(ID,TaxStruName,Status,Modules) values(2,'GST 18','A','F')");
            Sql("insert into POS_TAXSTRUTRN(TaxStruID,TaxSrNo,TaxCodeID,Factor,TaxOn) values(2,1,1,9,'Disc'),(2,2,2,9,'Disc')");
            var mdi = Desk.OpenDesk();
            string regno = Stay.CheckIn("Ravi Kumar", 0, 0, 0, ("101", 2000));
            string total = null;
            Open<frmTransactionPostingSummary>(mdi, "mnuTransactionPosting", f =>
            {
                Set(f, "cboRoomNo", "101"); Set(f, "cbotransactionhead", "Minibar");
                Assert.Equal("MB0001", Desk.Get<TextBox>(f, "txtrefno").Text);
                // OK with no amount gives the first message asserted below.
                Desk.Click(f, "btnok");
                // Worked total: 1000 less 10 percent is 900; GST 18 takes 9 percent twice, 81 +
                // 81, so 900 + 162 = 1062.00.
                Set(f, "txtamount", "1000"); Set(f, "txtdisc", "10"); Set(f, "cbotaxstru", "GST 18"); Set(f, "txtremark", "Drinks");
                total = Desk.Get<Label>(f, "lbltotal").Text;
                Desk.Click(f, "btnok");
                // The cleared head and structure are blank, not their first rows.
                Set(f, "cboRoomNo", "101"); Set(f, "txtamount", "100");
                // The head is blank after the save, so this gives the Transaction Head message;
                // after the head is picked again, the blank structure gives the Tax Structure
                // message.
                Desk.Click(f, "btnok");
                Set(f, "cbotransactionhead", "Minibar");
                Desk.Click(f, "btnok");
            });

            Assert.Equal("1062.00", total);
            Assert.Equal(new[] { "Amount: Amount Can't be Blank", "Transaction Head: Select Transaction Head", "Tax Structure: Tax Structure Can't be Blank" }, Desk.Messages);
            // Disc holds the percent, 10; CGST and SGST hold the 81 each worked out above;
            // Tax_Stru holds 2, the ID of GST 18.
            Assert.Equal(new[] { regno, "101", "MB", "1000", "10", "81", "81", "0", "2", "A", "D", "Drinks" },
                Row("select REG_NO,Room_No,TRN_TYPE,Amount,Disc,CGST,SGST,IGST,Tax_Stru,Status,Flag,Remark from FO_BILL_TRN where TRN_REFNO='MB0001'"));
            // There is one FO_TRN_TAX row per tax code, each with its tax amount and the 900 it
            // was taken on.
            Assert.Equal(new[] { "1:81:900", "2:81:900" }, Desk.Query("select TaxCode,TaxAmt,TaxOnAmt from FO_TRN_TAX where TRN_REFNO='MB0001' order by TaxCode")
                .Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1] + ":" + r[2]).ToArray());
            // Only the first save succeeded, so the head's counter moved once, from MB0001 to
            // MB0002.
            Assert.Equal("MB0002", Stay.Scalar("select Current_No from FO_TRANSACTION_HEAD_MST where Code='MB'"));
            Assert.Equal(new[] { "MB0001 1000 Minibar" }, Listed(mdi, "101", false));
        }

        [Fact]
        public void J15_ItemwisePosting_saves_item_lines_through_FOTRANSACTIONDETAIL()
        {
            Desk.FreshDatabase();
            Masters();
            var mdi = Desk.OpenDesk();
            string regno = Stay.CheckIn("Ravi Kumar", 0, 0, 0, ("101", 2000));
            // An open-priced item, rate 0 with IsOpen set, for the F1 pick below.
            Sql("insert into FO_TRANSACTION_SUB_HEAD_MST(Code,Name,Head,Tax_Stru,Rate,Status,IsOpen) values('MISC','Sundry','MB','1',0,1,1)");
            string total = null;
            bool open = false;
            Open<frmTransactionPostingDetail>(mdi, "detailToolStripMenuItem", f =>
            {
                Set(f, "cboRoomNo", "101"); Set(f, "cbotransactionhead", "Minibar");
                Assert.Equal("MB0001", Desk.Get<TextBox>(f, "txtrefno").Text);
                // OK with no item lines gives "Select Item: No any Item".
                Desk.Click(f, "btnok");
                Set(f, "txtcode", "SODA"); Set(f, "txtname", "Soda"); Set(f, "txtrate", "50"); Set(f, "txtqty", "4");
                // No tax structure is picked yet, so this add fails with the Tax Structure
                // message; the add after GST 12 is picked takes the line.
                Desk.Click(f, "btnadd");
                Set(f, "cbotaxstr", "GST 12");
                Desk.Click(f, "btnadd");
                // 4 sodas at 50 make 200; GST 12 adds 12 + 12, giving 224.00.
                total = Desk.Get<Label>(f, "lbltotal").Text;
                Set(f, "cboRoomNo", "101"); Set(f, "cbotransactionhead", "Minibar");
                Desk.Click(f, "btnok");
                // An open-priced item picked with F1 takes its name and rate on Return.
                Set(f, "cboRoomNo", "101"); Set(f, "cbotransactionhead", "Minibar");
                // Answers the code help that F1 opens by searching for MISC and confirming.
                Desk.When<Main.frmcodeDescription>(h => { Desk.Get<TextBox>(h, "txtsearch").Text = "MISC"; Desk.Click(h, "btnok"); });
                // The key handler is private, so it is invoked by reflection: first F1, which
                // opens the help, then Return, which loads the picked item.
                foreach (Keys key in new[] { Keys.F1, Keys.Return })
                    typeof(frmTransactionPostingDetail).GetMethod("txtcode_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { Desk.Get<TextBox>(f, "txtcode"), new KeyEventArgs(key) });
                // An open item leaves its name and rate boxes enabled for entry.
                open = Desk.Get<TextBox>(f, "txtcode").Text == "MISC" && Desk.Get<TextBox>(f, "txtname").Enabled && Desk.Get<TextBox>(f, "txtrate").Enabled;
            });

            Assert.Equal("224.00", total);
            Assert.True(open);
            Assert.Equal(new[] { "Select Item: No any Item", "Tax Structure: Tax Structure Can't be Blank" }, Desk.Messages);
            Assert.Equal(new[] { "SODA", "Soda", "4", "50", "1" }, Row("select Item_Code,Item_Name,Item_Qty,Item_Rate,Tax_Stru from FO_BILL_TRN_DETAIL where TRN_REFNO='MB0001'"));
            // The bill row carries the item total of 200 and the 12 + 12 tax from the line.
            Assert.Equal(new[] { regno, "101", "MB", "200", "12", "12" }, Row("select REG_NO,Room_No,TRN_TYPE,Amount,CGST,SGST from FO_BILL_TRN where TRN_REFNO='MB0001'"));
            Assert.Equal("MB0002", Stay.Scalar("select Current_No from FO_TRANSACTION_HEAD_MST where Code='MB'"));
        }

        [Fact]
        public void J17_TransferTransaction_moves_ticked_charges_and_receipts_and_logs_each()
        {
            Desk.FreshDatabase();
            Masters();
            var mdi = Desk.OpenDesk();
            Stay.CheckIn("Ravi Kumar", 0, 0, 0, ("101", 2000));
            // The second and third guests' registrations are kept to check where the charges and
            // the receipt land.
            string to = Stay.CheckIn("Asha Rao", 0, 0, 0, ("102", 2000));
            string other = Stay.CheckIn("Mohan Das", 0, 0, 0, ("103", 2000));
            // Two charges and one receipt are put on room 101 for the first guest, GR00001.
            Sql("insert into FO_BILL_TRN(TRN_REFNO,DT,REG_NO,Room_No,TRN_TYPE,Amount) select 'MB0001',App_Date,'GR00001','101','MB',100 from FO_Config");
            Sql("insert into FO_BILL_TRN(TRN_REFNO,DT,REG_NO,Room_No,TRN_TYPE,Amount) select 'MB0002',App_Date,'GR00001','101','MB',250 from FO_Config");
            Sql("insert into FO_REC_TRN(Ref_No,DT,GR_No,Room_No,Amount,Pay_Mode,Status) select 'RC00001',App_Date,'GR00001','101',500,1,'A' from FO_Config");
            Open<frmTransferTransaction>(mdi, "tooltransfertransaction", f =>
            {
                // OK with no rooms picked gives the From Room message.
                Desk.Click(f, "btnok");
                Set(f, "cbotfrom", "101"); Set(f, "cbotto", "102");
                // Column 0 is the tick box, and every charge row is ticked.
                foreach (DataGridViewRow r in Desk.Get<DataGridView>(f, "grdtrn").Rows) r.Cells[0].Value = true;
                // The receipt goes to 103, picked on the receipt tab before the charges are saved to 102.
                Desk.Get<TabControl>(f, "tabControl1").SelectedIndex = 1;
                Set(f, "cborfrom", "101"); Set(f, "cborto", "103");
                Desk.Get<DataGridView>(f, "grdr").Rows[0].Cells[0].Value = true;
                Desk.Get<TabControl>(f, "tabControl1").SelectedIndex = 0;
                // OK on the charge tab saves the charges to 102; btnsaver on the receipt tab then
                // saves the receipt to 103.
                Desk.Click(f, "btnok");
                Desk.Get<TabControl>(f, "tabControl1").SelectedIndex = 1;
                Desk.Click(f, "btnsaver");
            });

            Assert.Equal(new[] { "From Room: From Room No Can't be Blank" }, Desk.Messages);
            // The moved charges take the new room and that guest's registration.
            Assert.Equal("2", Stay.Scalar("select count(*) from FO_BILL_TRN where REG_NO='" + to + "' and Room_No='102'"));
            Assert.Equal(other, Stay.Scalar("select GR_No from FO_REC_TRN where Ref_No='RC00001'"));
            string ip = null;
            Desk.Run(() => ip = global.objmain.Get_IPADD());
            // There is one log row per moved item, with the machine's address and the from and to
            // rooms; ordering by Ref_No puts the MB rows before RC.
            Assert.Equal(new[] { ip + " MB0001 Transfer Transaction 101 To 102", ip + " MB0002 Transfer Transaction 101 To 102", ip + " RC00001 Transfer Receipt 101 To 103" },
                Desk.Query("select IPADD,Ref_No,TRN,Remark from FO_Operation_Log order by Ref_No").Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)).ToArray());
            // Makes sure the log comparison above was made with a real address and not an empty
            // one.
            Assert.False(string.IsNullOrEmpty(ip));
            // The inserted charges carry only TRN_TYPE MB, yet the list shows the head name
            // Minibar.
            Assert.Equal(new[] { "MB0001 100 Minibar", "MB0002 250 Minibar" }, Listed(mdi, "102", false));
        }
    }
}
