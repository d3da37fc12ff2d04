/*
 * Checks FrmMain end to end. Each test builds a FormDriver in a using block, works the controls by
 * name, and asserts on both the controls and the store reloaded from disk, so a save only counts
 * if the file really holds it. Expected names, indexes and guids are those of the seed
 * engagement-data.xml that the driver copies. LoggedIn signs in as ALICE first. The tests that
 * start from a plain driver check the form before login, or pick file rooms before signing in.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Pfx.Engagement.API.Binder;
using Pfx.Engagement.BL.Entities.Enums;
using Xunit;

namespace API_Demo_Engagement_Binder.Tests
{
    public class FrmMainTests
    {
        /// <summary>
        /// These match BinderResponseDto.ToString, the index and the name joined by " - ", which is
        /// the text the binder drop-downs list for each binder.
        /// </summary>
        private const string AcmeAudit = "2026-001 - Acme Audit 2026";
        private const string GlobexTax = "2026-002 - Globex Tax 2026";
        /// <summary>
        /// The first header is lower case while BinderObjectMap names BinderIndex, so the bulk-add
        /// tests that use this header pass only if headers are matched regardless of case.
        /// </summary>
        private const string CsvHeader = "binderindex,BinderName,Description,BinderType,ChargeCode,LeadPartnerLoginName";

        /// <summary>
        /// Fails the test if signing in raised any message box; the caller owns the driver and must
        /// dispose it.
        /// </summary>
        private static FormDriver LoggedIn()
        {
            FormDriver ui = new FormDriver();
            ui.Login("ALICE", "alice1");
            Assert.Empty(ui.Messages);
            return ui;
        }

        /// <summary>
        /// Gives one cell value per grid row for the named column, with null for an empty cell.
        /// </summary>
        private static string[] Column(DataGridView grid, string column) =>
            grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value?.ToString()).ToArray();

        /// <summary>
        /// Gives one array per list item; the first subitem is the item's own text, so index 0 is
        /// the first column.
        /// </summary>
        private static string[][] Rows(ListView list) =>
            list.Items.Cast<ListViewItem>().Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToArray();

        private static string TempFile(string extension, params string[] lines)
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + extension);
            File.WriteAllLines(path, lines);
            return path;
        }

        /// <summary>
        /// FileToOpen is set before the click so that the driver's timer answers the file dialog
        /// the button opens with this file.
        /// </summary>
        private static void OpenCsv(FormDriver ui, params string[] lines)
        {
            ui.FileToOpen = TempFile(".csv", lines);
            ui.Click("btnOpenBinderDataFile");
        }

        /// <summary>
        /// Every picked text must already be in its list, or Pick fails. The add test's checks on
        /// type id, period, dates, lead partner and client trace back to these values.
        /// </summary>
        private static void FillAddBinder(FormDriver ui, string index)
        {
            ui.Type("txtAddBinderIndex", index);
            ui.Type("txtAddBinderName", "Globex Q3");
            ui.Type("txtAddBinderDescription", "Third quarter");
            ui.Type("txtAddBinderChargeCode", "TAX-310");
            ui.Pick("cbAddBinderBinderType", "Tax Return");
            ui.Pick("cbAddBinderPeriodType", "Quarter");
            ui.Pick("cbAddBinderPeriod", "3");
            ui.Pick("cbAddBinderLeadPartner", "Bob Brown");
            ui.Pick("cbAddBinderClients", "Globex Ltd");
        }

        /// <summary>
        /// Before login the central file rooms are already listed, but the tabs stay disabled.
        /// </summary>
        [Fact]
        public void Start_ListsTheCentralFileRoomsWithTheTabsDisabled()
        {
            using (FormDriver ui = new FormDriver())
            {
                Assert.Equal(new[] { "Central Office", "Central Archive" }, ui.Items("cbCentralFileRooms"));
                Assert.False(ui.Find<TabControl>("tcBinder").Enabled);
            }
        }

        /// <summary>
        /// The lead partner list starts with a "&lt;None&gt;" entry ahead of the staff. The period
        /// type list offers four of the five PeriodSequence values and leaves out None. The team
        /// check reads the children of the tree's first root node.
        /// </summary>
        [Fact]
        public void Login_EnablesTheTabsAndFillsEveryList()
        {
            using (FormDriver ui = LoggedIn())
            {
                Assert.True(ui.Find<TabControl>("tcBinder").Enabled);
                Assert.Equal(new[] { "Alice's Laptop", "Alice's Desktop" }, ui.Items("cbLocalFileRooms"));
                Assert.Equal(new[] { AcmeAudit, GlobexTax }, ui.Items("cbUpdateBinder"));
                Assert.Equal(new[] { "Audit", "Tax Return" }, ui.Items("cbAddBinderBinderType"));
                Assert.Equal(new[] { "<None>", "Alice Adams", "Bob Brown", "Carol Clark" }, ui.Items("cbAddBinderLeadPartner"));
                Assert.Equal(new[] { "Year", "Semiannual", "Quarter", "Month" }, ui.Items("cbAddBinderPeriodType"));
                Assert.Equal(new[] { "Everyone", "Audit Team" }, ui.Find<TreeView>("tvAssignTeams").Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal(new[] { "Acme Corp", "Globex Ltd" }, ui.Items("cbBulkAddBinderClients"));
            }
        }

        /// <summary>
        /// Switching to Local disables the tabs again until the next login. After that login the
        /// binder list holds only the local file room's single binder.
        /// </summary>
        [Fact]
        public void FileRoom_LocalThenLoginListsTheLocalFileRoomsBinders()
        {
            using (FormDriver ui = LoggedIn())
            {
                ui.Pick("cbCentralOrLocal", "Local");
                Assert.False(ui.Find<TabControl>("tcBinder").Enabled);

                ui.Click("btnLogin");

                Assert.Equal(new[] { "L-001 - Globex Local Review" }, ui.Items("cbGetBinder"));
            }
        }

        [Fact]
        public void ListAllBinders_ShowsTheActiveFileRoomsBinders()
        {
            using (FormDriver ui = LoggedIn())
            {
                Assert.Equal(new[] { "Acme Audit 2026", "Globex Tax 2026" }, Column(ui.Find<DataGridView>("gvBinders"), "BinderName"));
            }
        }

        /// <summary>
        /// The second pick replaces the binder filter rather than narrowing it: with Globex's
        /// binder still picked, choosing Acme Corp shows Acme's binder instead of an empty grid.
        /// </summary>
        [Fact]
        public void GetBinders_FiltersByBinderThenByClient()
        {
            using (FormDriver ui = LoggedIn())
            {
                DataGridView grid = ui.Find<DataGridView>("gvGetBinders");

                ui.Pick("cbGetBinder", GlobexTax);
                Assert.Equal(new[] { "2026-002" }, Column(grid, "BinderId"));

                ui.Pick("cbClients", "Acme Corp");
                Assert.Equal(new[] { "2026-001" }, Column(grid, "BinderId"));
            }
        }

        /// <summary>
        /// Quarter 3 of the current year must come out as 1 July to 30 September, with the dates
        /// compared after ToLocalTime. Tax Return is expected as type id 2. The second add checks
        /// that the template label shows only the file name, and that a template file which exists
        /// lets the add through.
        /// </summary>
        [Fact]
        public void AddBinder_StoresTheBinderWithAndWithoutATemplate()
        {
            using (FormDriver ui = LoggedIn())
            {
                FillAddBinder(ui, "2026-010");
                ui.Click("btnAddBinder");

                BinderResponseDto added = ui.Store.Binders.Single(b => b.BinderId == "2026-010");
                Assert.Equal(("Globex Q3", "Third quarter", "TAX-310", 2), (added.BinderName, added.Description, added.ChargeCode, added.BinderTypeId));
                Assert.Equal((PeriodSequence.Quarter, 3), (added.Sequence, added.PeriodNumber));
                Assert.Equal(new DateTime(DateTime.Now.Year, 7, 1), added.CpbDate.Value.ToLocalTime());
                Assert.Equal(new DateTime(DateTime.Now.Year, 9, 30), added.CpeDate.Value.ToLocalTime());
                Assert.Equal("05000000-0000-0000-0000-000000000002", added.LeadPartner.ToString());
                Assert.Equal("0c000000-0000-0000-0000-000000000002", added.ClientGuid.ToString());
                Assert.Equal("0f000000-0000-0000-0000-000000000001", added.FileRoomGuid.ToString());

                ui.Find<CheckBox>("chkUseTemplate").Checked = true;
                ui.FileToOpen = TempFile(".atp", "template");
                ui.Click("btnAddBinderTemplate");
                Assert.Equal(Path.GetFileName(ui.FileToOpen), ui.Find<Label>("lblAddBinderTemplateName").Text);
                ui.Type("txtAddBinderIndex", "2026-011");
                ui.Click("btnAddBinder");

                Assert.Empty(ui.Messages);
                Assert.Contains(ui.Store.Binders, b => b.BinderId == "2026-011");
            }
        }

        /// <summary>
        /// The empty line between the rows adds no grid row, which leaves B-1 and B-2. Types are
        /// given by name and lead partners by login, and the store must hold their ids and staff
        /// guids. The client picked in the drop-down goes to every row.
        /// </summary>
        [Fact]
        public void BulkAdd_AddsEveryRowOfTheFileWithLeadPartnersByLogin()
        {
            using (FormDriver ui = LoggedIn())
            {
                OpenCsv(ui, CsvHeader, "B-1,Bulk One,First,Audit,C1,ALICE", "", "B-2,Bulk Two,Second,Tax Return,C2,BOB");
                Assert.Equal(new[] { "B-1", "B-2" }, Column(ui.Find<DataGridView>("gvBulkAddBinders"), "BinderIndex"));

                ui.Pick("cbBulkAddBinderClients", "Acme Corp");
                ui.Click("btnBulkAddBinders");

                Assert.Empty(ui.Messages);
                BinderResponseDto[] added = ui.Store.Binders.Where(b => b.BinderId.StartsWith("B-")).ToArray();
                Assert.Equal(new[] { "Bulk One", "Bulk Two" }, added.Select(b => b.BinderName));
                Assert.Equal(new[] { 1, 2 }, added.Select(b => b.BinderTypeId));
                Assert.Equal(new[] { "05000000-0000-0000-0000-000000000001", "05000000-0000-0000-0000-000000000002" }, added.Select(b => b.LeadPartner.ToString()));
                Assert.All(added, b => Assert.Equal("0c000000-0000-0000-0000-000000000001", b.ClientGuid.ToString()));
            }
        }

        /// <summary>
        /// Picking a binder fills the update fields, with "&lt;None&gt;" for a binder that has no
        /// lead partner. The stub looks the partner up by the name the combo shows, so picking
        /// Carol Clark must store the guid asserted below. The due, release and report dates must
        /// be null afterwards.
        /// </summary>
        [Fact]
        public void UpdateBinder_FillsTheFieldsAndSavesTheChanges()
        {
            using (FormDriver ui = LoggedIn())
            {
                ui.Pick("cbUpdateBinder", GlobexTax);
                Assert.Equal("Globex Tax 2026", ui.Find<TextBox>("txtUpdateBinderName").Text);
                Assert.Equal("Tax Return", ui.Find<ComboBox>("cbUpdateBinderBinderType").Text);
                Assert.Equal("Quarter", ui.Find<ComboBox>("cbUpdateBinderPeriodType").Text);
                Assert.Equal("2", ui.Find<ComboBox>("cbUpdateBinderPeriod").Text);
                Assert.Equal("<None>", ui.Find<ComboBox>("cbUpdateBinderLeadPartner").Text);

                ui.Type("txtUpdateBinderName", "Globex Tax 2026 amended");
                ui.Pick("cbUpdateBinderPeriodType", "Month");
                ui.Pick("cbUpdateBinderPeriod", "5");
                ui.Pick("cbUpdateBinderLeadPartner", "Carol Clark");
                ui.Click("btnUpdateBinder");

                Assert.Empty(ui.Messages);
                BinderResponseDto binder = ui.Store.Binders.Single(b => b.BinderId == "2026-002");
                Assert.Equal(("Globex Tax 2026 amended", PeriodSequence.Month, 5), (binder.BinderName, binder.Sequence, binder.PeriodNumber));
                Assert.Equal("05000000-0000-0000-0000-000000000003", binder.LeadPartner.ToString());
                Assert.Equal(new DateTime?[] { null, null, null }, new[] { binder.DueDate, binder.ReportReleaseDate, binder.DateOfReport });
                Assert.NotNull(binder.CyeDate);
            }
        }

        /// <summary>
        /// The file room and the central kind are picked before login, so the binders come from
        /// Central Archive. That binder's type id 100 is not among the listed types, so the type
        /// box shows empty text. The update must still write 100 back rather than a default.
        /// </summary>
        [Fact]
        public void UpdateBinder_KeepsATypeThatTheTypeListLeavesOut()
        {
            using (FormDriver ui = new FormDriver())
            {
                ui.Pick("cbCentralFileRooms", "Central Archive");
                ui.Pick("cbCentralOrLocal", "Central");
                ui.Login("ALICE", "alice1");
                ui.Pick("cbUpdateBinder", "2019-900 - Acme Archive 2019");
                Assert.Equal("", ui.Find<ComboBox>("cbUpdateBinderBinderType").Text);
                ui.Click("btnUpdateBinder");

                Assert.Empty(ui.Messages);
                Assert.Equal(100, ui.Store.Binders.Single(b => b.BinderId == "2019-900").BinderTypeId);
            }
        }

        /// <summary>
        /// The first and third staff nodes are checked. Each assigned row shows name, rights group,
        /// department and position. Unassigning the checked first row must leave exactly one staff
        /// link for that binder in the store.
        /// </summary>
        [Fact]
        public void AssignStaff_AssignsCheckedStaffAndUnassignsCheckedRows()
        {
            using (FormDriver ui = LoggedIn())
            {
                ListView assigned = ui.Find<ListView>("lvAssignedBinderStaff");
                TreeNodeCollection staff = ui.Find<TreeView>("tvAssignStaff").Nodes[0].Nodes;
                ui.Pick("cbAssignBinderStaffBinders", GlobexTax);
                Assert.Empty(assigned.Items);

                staff[0].Checked = true;
                staff[2].Checked = true;
                ui.Click("btnAssignStaff");

                // Carol Clark has no department.
                Assert.Equal(new[] { new[] { "Alice Adams", "Administrators", "Audit", "Partner" }, new[] { "Carol Clark", "Staff", "", "Manager" } }, Rows(assigned));

                assigned.Items[0].Checked = true;
                ui.Click("btnUnAssignStaff");

                Assert.Equal(new[] { "Carol Clark" }, Rows(assigned).Select(r => r[0]));
                Assert.Equal(new[] { "05000000-0000-0000-0000-000000000003" }, ui.Store.BinderStaff.Where(l => l.Binder.ToString() == "0b000000-0000-0000-0000-000000000002").Select(l => l.Member.ToString()));
            }
        }

        /// <summary>
        /// The binder starts with Audit Team only. After Everyone is assigned it is listed first,
        /// because the stub returns teams in store order rather than assignment order. The last
        /// column is the Builtin flag as text. Unassigning the second row then removes Audit Team.
        /// </summary>
        [Fact]
        public void AssignTeam_AssignsCheckedTeamsAndUnassignsCheckedRows()
        {
            using (FormDriver ui = LoggedIn())
            {
                ListView assigned = ui.Find<ListView>("lvAssignedBinderTeams");
                ui.Pick("cbAssignBinderTeamsBinders", AcmeAudit);
                Assert.Equal(new[] { new[] { "Audit Team", "Audit engagements", "False" } }, Rows(assigned));

                ui.Find<TreeView>("tvAssignTeams").Nodes[0].Nodes[0].Checked = true;
                ui.Click("btnAssignTeams");

                Assert.Equal(new[] { new[] { "Everyone", "All staff", "True" }, new[] { "Audit Team", "Audit engagements", "False" } }, Rows(assigned));

                assigned.Items[1].Checked = true;
                ui.Click("btnUnAssignTeams");

                Assert.Equal(new[] { "Everyone" }, Rows(assigned).Select(r => r[0]));
                Assert.Equal(new[] { "07000000-0000-0000-0000-000000000001" }, ui.Store.BinderTeams.Where(l => l.Binder.ToString() == "0b000000-0000-0000-0000-000000000001").Select(l => l.Member.ToString()));
            }
        }

        /// <summary>
        /// An unknown login and a wrong password give the same message, the text of the stub's
        /// sign-in error. Messages is cleared between the attempts so that Single sees only the
        /// second.
        /// </summary>
        [Fact]
        public void Login_RefusesAnUnknownUserAndAWrongPassword()
        {
            using (FormDriver ui = new FormDriver())
            {
                ui.Login("NOBODY", "alice1");
                Assert.Equal(("Login Error", "Invalid user name or password"), ui.Messages.Single());
                Assert.False(ui.Find<TabControl>("tcBinder").Enabled);

                ui.Messages.Clear();
                ui.Login("ALICE", "wrong");
                Assert.Equal("Invalid user name or password", ui.Messages.Single().Text);
                Assert.False(ui.Find<TabControl>("tcBinder").Enabled);
            }
        }

        /// <summary>
        /// Checking Use Template with no file chosen must show a message and leave the binder count
        /// as it was.
        /// </summary>
        [Fact]
        public void AddBinder_UseTemplateWithoutAFileAddsNothing()
        {
            using (FormDriver ui = LoggedIn())
            {
                int before = ui.Store.Binders.Count;
                FillAddBinder(ui, "2026-012");
                ui.Find<CheckBox>("chkUseTemplate").Checked = true;
                ui.Click("btnAddBinder");

                Assert.Equal("You choose to use a template but did not select one.", ui.Messages.Single().Text);
                Assert.Equal(before, ui.Store.Binders.Count);
            }
        }

        /// <summary>
        /// This header leaves out ChargeCode, which the class map names. Opening the file must
        /// report a File Formatting Error and keep the bulk-add button disabled.
        /// </summary>
        [Fact]
        public void BulkAdd_FileWithoutAMappedColumnIsAFormattingError()
        {
            using (FormDriver ui = LoggedIn())
            {
                ui.Pick("cbBulkAddBinderClients", "Acme Corp");
                OpenCsv(ui, "BinderIndex,BinderName,Description,BinderType,LeadPartnerLoginName", "B-1,Bulk One,First,Audit,ALICE");

                Assert.Equal("File Formatting Error", ui.Messages.Single().Caption);
                Assert.False(ui.Find<Button>("btnBulkAddBinders").Enabled);
            }
        }

        /// <summary>
        /// Row B-2 names a type that does not exist. Each stored add saves on its own, so B-1 stays
        /// in the store. B-3 is never added, because the loop stops at the first refused row, and
        /// the message names that row's index.
        /// </summary>
        [Fact]
        public void BulkAdd_RefusedRowStopsTheLoopAfterTheRowsBeforeIt()
        {
            using (FormDriver ui = LoggedIn())
            {
                OpenCsv(ui, CsvHeader, "B-1,Bulk One,First,Audit,C1,ALICE", "B-2,Bulk Two,Second,No Such Type,C2,BOB", "B-3,Bulk Three,Third,Audit,C3,BOB");
                ui.Pick("cbBulkAddBinderClients", "Acme Corp");
                ui.Click("btnBulkAddBinders");

                Assert.Contains("B-2", ui.Messages.Single().Text);
                Assert.Equal(new[] { "B-1" }, ui.Store.Binders.Where(b => b.BinderId.StartsWith("B-")).Select(b => b.BinderId));
            }
        }

        /// <summary>
        /// The Acme binder starts with DCD overridden. Clearing that box makes the stub's update
        /// store no completion date. The retention date, whose own flag is left alone, stays set.
        /// </summary>
        [Fact]
        public void UpdateBinder_WithoutDcdOverriddenClearsTheCompletionDate()
        {
            using (FormDriver ui = LoggedIn())
            {
                ui.Pick("cbUpdateBinder", AcmeAudit);
                Assert.True(ui.Find<CheckBox>("chkUpdateBinderDcdOverridden").Checked);
                ui.Find<CheckBox>("chkUpdateBinderDcdOverridden").Checked = false;
                ui.Click("btnUpdateBinder");

                BinderResponseDto binder = ui.Store.Binders.Single(b => b.BinderId == "2026-001");
                Assert.Null(binder.DocumentCompletionDate);
                Assert.NotNull(binder.RetentionPeriodEndDate);
            }
        }
    }
}
