/*
 * Lets a user sign in to a file room and work with binders through one window: add a binder,
 * bulk-add binders read from a CSV file, browse and filter binders, edit one, and assign or
 * unassign staff and teams. On load, Initialize makes the first central file room active. The
 * Login button runs ClearForm and then LoadDropdowns, which finds the user's local file rooms,
 * opens an API context and caches binders, binder types, staff, teams, clients and lookup lists in
 * properties that every tab reads. Each action handler opens its own API context from MachineName,
 * IsCentral and the typed credentials, builds a request from control values and those cached
 * lists, and sends it. Changing a file room or the central/local choice calls ClearForm, which
 * disables the tabs until Login runs again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using API_Demo_Engagement_Binder.CsvModels;
using CsvHelper;
using Pfx.Engagement.API;
using Pfx.Engagement.API.Binder;
using Pfx.Engagement.API.Client;
using Pfx.Engagement.API.Staff;
using Pfx.Engagement.API.Staff.StaffRightsGroup;
using Pfx.Engagement.API.Team;
using Pfx.Engagement.BL;
using Pfx.Engagement.BL.Entities;
using Pfx.Engagement.BL.Entities.Enums;
using Pfx.Engagement.Data;
using Pfx.Engagement.Infrastructure.Guids;

namespace API_Demo_Engagement_Binder
{
    /// <summary>
    /// Holds the controls and the session state. The list properties are filled by LoadDropdowns,
    /// while the file room and machine properties also change when the file room pickers are
    /// closed.
    /// </summary>
    public class FrmMain : Form
    {
        /// <summary>
        /// Component container for the form; Dispose releases it only when it is not null.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// These controls are created, positioned and wired to their handlers in
        /// InitializeComponent, and the handlers below refer to them by these names.
        /// </summary>
        private GroupBox groupBox1;
        private Button btnLogin;
        private Label label2;
        private Label label1;
        private TextBox txtPassword;
        private TextBox txtUserName;
        private Label label49;
        private ComboBox cbLocalFileRooms;
        private Label label45;
        private ComboBox cbCentralOrLocal;
        private ComboBox cbCentralFileRooms;
        private Label label44;
        private TabControl tcBinder;
        private TabPage tpAddBinder;
        private TabPage tpBulkAddBinder;
        private TabPage tpGetBinders;
        private TabPage tpListAllBinders;
        private TabPage tpUpdateBinder;
        private TabPage tpAssignStaff;
        private TabPage tpAssignTeam;
        private DataGridView gvBinders;
        private Label label30;
        private ComboBox cbClients;
        private DataGridView gvGetBinders;
        private Label label3;
        private ComboBox cbGetBinder;
        private Label label4;
        private ComboBox cbUpdateBinder;
        private GroupBox groupBox2;
        private DateTimePicker dtpUpdateBinderYearEndDate;
        private ComboBox cbUpdateBinderBinderType;
        private Label labl32;
        private Label label21;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label9;
        private TextBox txtUpdateBinderChargeCode;
        private Label label8;
        private Label label7;
        private TextBox txtUpdateBinderDescription;
        private Label label6;
        private TextBox txtUpdateBinderName;
        private Label label5;
        private TextBox txtUpdateBinderIndex;
        private Label label50;
        private ComboBox cbUpdateBinderPeriodType;
        private DateTimePicker dtpUpdateBinderDateOfReport;
        private DateTimePicker dtpUpdateBinderRetentionPeriodEndDate;
        private DateTimePicker dtpUpdateBinderReportReleaseDate;
        private DateTimePicker dtpUpdateBinderEndingDate;
        private DateTimePicker dtpUpdateBinderBeginningDate;
        private CheckBox chkUpdateBinderRetentionPeriodEndDate;
        private CheckBox chkUpdateBinderDcdOverridden;
        private ComboBox cbUpdateBinderPeriod;
        private DateTimePicker dtpUpdateBinderDocumentCompletionDate;
        private Button btnUpdateBinder;
        private DateTimePicker dtpUpdateBinderDueDate;
        private Label label16;
        private GroupBox groupBox3;
        private DateTimePicker dtpAddBinderDueDate;
        private Label label17;
        private Button btnAddBinder;
        private ComboBox cbAddBinderPeriod;
        private ComboBox cbAddBinderPeriodType;
        private DateTimePicker dtpAddBinderEndingDate;
        private DateTimePicker dtpAddBinderBeginningDate;
        private DateTimePicker dtpAddBinderYearEndDate;
        private ComboBox cbAddBinderBinderType;
        private Label label23;
        private Label label24;
        private Label label25;
        private Label label26;
        private Label label27;
        private TextBox txtAddBinderChargeCode;
        private Label label28;
        private Label label29;
        private TextBox txtAddBinderDescription;
        private Label label31;
        private TextBox txtAddBinderName;
        private Label label32;
        private TextBox txtAddBinderIndex;
        private Label label33;
        private Label label18;
        private Label label19;
        private ComboBox cbAddBinderLeadPartner;
        private ComboBox cbUpdateBinderLeadPartner;
        private Label label20;
        private ComboBox cbAddBinderClients;
        private TreeView tvAssignStaff;
        private Label label22;
        private ComboBox cbAssignBinderStaffBinders;
        private GroupBox groupBox4;
        private Button btnAssignStaff;
        private ListView lvAssignedBinderStaff;
        private Button btnUnAssignStaff;
        private GroupBox groupBox5;
        private Button btnUnAssignTeams;
        private Button btnAssignTeams;
        private ListView lvAssignedBinderTeams;
        private TreeView tvAssignTeams;
        private Label label34;
        private ComboBox cbAssignBinderTeamsBinders;
        private Label lblAddBinderTemplateName;
        private Button btnAddBinderTemplate;
        private CheckBox chkUseTemplate;
        private Button btnBulkAddBinders;
        private DataGridView gvBulkAddBinders;
        private Button btnOpenBinderDataFile;
        private Label label35;
        private ComboBox cbBulkAddBinderClients;

        /// <summary>
        /// Builds and wires every control; the data-driven setup runs later, from the Load event.
        /// </summary>
        public FrmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chooses between the central and the local file room. Initialize sets it to true, and
        /// cbCentralOrLocal_DropDownClosed sets it from the combo text. Every CreateApiContext call
        /// passes it together with MachineName.
        /// </summary>
        public bool IsCentral { get; set; }

        /// <summary>
        /// Computer name passed to every API context. LoadDropdowns sets it to the first local file
        /// room's computer name. Choosing in cbCentralOrLocal switches it to the selected central
        /// room's name or to LocalMachineName.
        /// </summary>
        private string MachineName
        {
            get;
            set;
        }

        /// <summary>
        /// Computer name of the local file room last picked, or of the first one found at login; it
        /// is read only when Local is chosen in cbCentralOrLocal.
        /// </summary>
        private string LocalMachineName
        {
            get;
            set;
        }

        /// <summary>
        /// The active file room. LoadDropdowns keeps only binders with this FileRoomGuid, and every
        /// add, update, assign and unassign request carries it as FileRoomId.
        /// </summary>
        private FileRoomGuid FileRoomGuidId
        {
            get;
            set;
        }

        /// <summary>
        /// Local file room guid, copied into FileRoomGuidId when Local is chosen.
        /// </summary>
        private FileRoomGuid LocalFileRoomGuid
        {
            get; set;
        }

        /// <summary>
        /// Guid of the selected central file room; add requests send it as CentralFileRoomId
        /// whether the active room is central or local.
        /// </summary>
        private FileRoomGuid CentralFileRoomGuid
        {
            get; set;
        }

        /// <summary>
        /// Staff rights groups loaded at login; the assigned-staff list finds a member's group name
        /// here by StaffGroupId.
        /// </summary>
        private List<StaffRightsGroupResponseDto> Groups
        {
            get; set;
        }

        /// <summary>
        /// Staff titles loaded at login; each member's position id is matched against
        /// StaffPositionId to fill the Position column.
        /// </summary>
        private List<StaffTitleResponseDto> Positions
        {
            get; set;
        }

        /// <summary>
        /// Departments loaded at login; the Department column shows the name whose DepartmentId
        /// matches the member's department, or nothing when the member has none.
        /// </summary>
        private List<StaffDepartmentResponseDto> Departments
        {
            get; set;
        }

        /// <summary>
        /// Guid of the binder picked on the Update tab. btnUpdateBinder_Click sends it as the
        /// binder to change. It also uses it to find the binder's stored type when the type combo
        /// matches no name.
        /// </summary>
        private Guid BinderId
        {
            get; set;
        }

        /// <summary>
        /// Staff loaded at login. The lead partner combos and the staff tree show these objects.
        /// Add finds a lead partner by reference to the selected item, and bulk add finds one by
        /// Login.
        /// </summary>
        private List<StaffResponseDto> StaffMembers
        {
            get;
            set;
        }

        /// <summary>
        /// Teams loaded at login; only the team tree reads it.
        /// </summary>
        private List<TeamResponseDto> TeamMembers
        {
            get;
            set;
        }

        /// <summary>
        /// Clients loaded at login. Add and bulk add find the client by comparing Name with the
        /// combo text, so two clients sharing a name make that lookup throw.
        /// </summary>
        private List<ClientResponseDto> Clients
        {
            get;
            set;
        }

        /// <summary>
        /// Binders of the active file room, loaded only by LoadDropdowns. The Get Binders filters,
        /// the update fallback and all binder combos read this list, so binders added or changed
        /// from this form show up only after the next login.
        /// </summary>
        private List<BinderResponseDto> Binders
        {
            get;
            set;
        }

        /// <summary>
        /// Binder types with BinderTypeId below 100, loaded at login; add and update match a type
        /// by comparing its Name with the combo text.
        /// </summary>
        private List<BinderTypeResponseDto> BinderTypes
        {
            get;
            set;
        }

        /// <summary>
        /// Every PeriodSequence member except the lowest-valued one, which LoadDropdowns removes;
        /// it feeds both period type combos.
        /// </summary>
        private List<PeriodSequence> PeriodSequences
        {
            get;
            set;
        }

        /// <summary>
        /// Mirrors chkUseTemplate; when it is true, btnAddBinder_Click refuses to add without a
        /// BinderTemplatePath.
        /// </summary>
        public bool UseTemplate { get; set; }

        /// <summary>
        /// Full path of the chosen .atp template. An empty string means none is chosen, and
        /// unchecking chkUseTemplate resets it to empty.
        /// </summary>
        public string BinderTemplatePath { get; set; } = string.Empty;

        /// <summary>
        /// Centers the window, then loads the central file rooms; the tabs stay disabled until
        /// Login succeeds.
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {

            this.CenterToScreen();

            Initialize();
        }

        /// <summary>
        /// ClearForm runs first so the tabs are disabled and old input is gone; LoadDropdowns
        /// re-enables the tabs only when the login lookup finds a file room.
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            ClearForm();
            LoadDropdowns();
        }

        /// <summary>
        /// Records only the picked local room's computer name and guid. These values reach
        /// MachineName and FileRoomGuidId when Local is next chosen in cbCentralOrLocal. ClearForm
        /// disables the tabs, and Login's LoadDropdowns later resets both values to the first local
        /// room.
        /// </summary>
        private void cbLocalFileRooms_DropDownClosed(object sender, EventArgs e)
        {
            ClearForm();
            LocalMachineName = ((IFileRoomEntity)cbLocalFileRooms.SelectedItem).ComputerName;
            LocalFileRoomGuid = ((IFileRoomEntity)cbLocalFileRooms.SelectedItem).FileRoomGuid;
        }

        /// <summary>
        /// Only the guid is stored here; the central computer name is read straight from the combo
        /// when cbCentralOrLocal is closed.
        /// </summary>
        private void cbCentralFileRooms_DropDownClosed(object sender, EventArgs e)
        {
            ClearForm();
            CentralFileRoomGuid = ((IFileRoomEntity)cbCentralFileRooms.SelectedItem).FileRoomGuid;
        }

        /// <summary>
        /// Switches the active target. With Central, both the computer name and the guid come from
        /// the central combo's current item. With Local, they come from LocalMachineName and
        /// LocalFileRoomGuid. The comparison is exact, so any text other than "Central" means
        /// local.
        /// </summary>
        private void cbCentralOrLocal_DropDownClosed(object sender, EventArgs e)
        {
            ClearForm();
            IsCentral = cbCentralOrLocal.Text.Equals("Central");
            MachineName = IsCentral ? ((IFileRoomEntity)cbCentralFileRooms.SelectedItem).ComputerName : LocalMachineName;
            FileRoomGuidId = IsCentral ? ((IFileRoomEntity)cbCentralFileRooms.SelectedItem).FileRoomGuid : LocalFileRoomGuid;
        }

        /// <summary>
        /// Upper-cases each typed character. LoadDropdowns compares the text with Staff.Login using
        /// case-sensitive equality, while CreateApiContext receives it upper-cased again. Pasted
        /// text does not pass through KeyPress and keeps its case.
        /// </summary>
        private void txtUserName_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = char.ToUpper(e.KeyChar);
        }

        /// <summary>
        /// Runs once at load: it starts in central mode, with the first central file room active
        /// and the form cleared.
        /// </summary>
        private void Initialize()
        {
            IsCentral = true;
            cbCentralOrLocal.SelectedIndex = 0;

            using (IContext context = Context.Instance)
            {
                // The data layer's shared computer name and central flag are set before the file
                // room query that follows.
                DataContext.SingletonSqlComputerName = MachineName;
                DataContext.SingletonIsCentral = IsCentral;
                var centralFileRooms = context.GetAllCentralFileRooms();
                // DataSource is cleared first, the same pattern every rebind in this form follows,
                // so the previous list is detached before the new one is attached.
                cbCentralFileRooms.DataSource = null;
                cbCentralFileRooms.DataSource = centralFileRooms;
                cbCentralFileRooms.SelectedIndex = 0;
                // First throws InvalidOperationException when there are no central file rooms, and
                // nothing in this method catches it.
                CentralFileRoomGuid = centralFileRooms.First().FileRoomGuid;
                FileRoomGuidId = CentralFileRoomGuid;
                // Leaves the tabs disabled until Login.
                ClearForm();
            }
        }

        /// <summary>
        /// Runs on Login. The first block uses the data context to find local file rooms whose
        /// staff login equals the typed name. The second opens an API context with the credentials
        /// and loads every list the tabs need. Any exception in either block lands in the catch.
        /// </summary>
        private void LoadDropdowns ()
        {

            try
            {
                using (IContext context = Context.Instance)
                {
                    // Only the user name is tested here, with exact case; the password is first
                    // used by CreateApiContext below.
                    var localFileRooms = context.GetAllLocalFileRooms().Where(u => u.Staff.Login == txtUserName.Text).ToList();

                    // With no matching room, the three file room pickers are disabled and the
                    // method returns before the tabs are enabled.
                    if (localFileRooms.Count == 0)
                    {
                        cbLocalFileRooms.Enabled = false;
                        cbCentralFileRooms.Enabled = false;
                        cbCentralOrLocal.Enabled = false;
                        MessageBox.Show("Invalid user name or password", "Login Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else
                    {
                        cbLocalFileRooms.Enabled = true;
                        cbCentralFileRooms.Enabled = true;
                        cbCentralOrLocal.Enabled = true;
                    }

                    cbLocalFileRooms.DataSource = null;
                    cbLocalFileRooms.DataSource = localFileRooms;
                    cbLocalFileRooms.SelectedIndex = 0;
                    // The first local room becomes the machine for API calls. IsCentral and
                    // FileRoomGuidId keep their earlier values, so the binder filter below uses
                    // whichever room was active before login.
                    LocalFileRoomGuid = localFileRooms.First().FileRoomGuid;
                    LocalMachineName = localFileRooms.First().ComputerName;
                    MachineName = LocalMachineName;
                }

                using (IApiContext apiContext = ApiFactory.CreateApiContext(MachineName, IsCentral, txtUserName.Text.ToUpper(), txtPassword.Text))
                {

                    // The tabs are enabled before the loads; a failure in any of them is caught
                    // and disables the tabs again.
                    tcBinder.Enabled = true;

                    IBinderApi binderApi = ApiFactory.CreateBinderApi();
                    Binders = binderApi.GetAll(apiContext).Where(b => b.FileRoomGuid == FileRoomGuidId).ToList();
                    // Each combo gets its own ToList copy. Controls bound to the same list
                    // instance share one position in the form's BindingContext, so separate copies
                    // keep the selections independent. SelectedIndex -1 leaves nothing chosen,
                    // which the DropDownClosed handlers test for.
                    cbGetBinder.DataSource = null;
                    cbGetBinder.DataSource = Binders.ToList();
                    cbGetBinder.SelectedIndex = -1;
                    cbUpdateBinder.DataSource = null;
                    cbUpdateBinder.DataSource = Binders.ToList();
                    cbUpdateBinder.SelectedIndex = -1;
                    cbAssignBinderStaffBinders.DataSource = null;
                    cbAssignBinderStaffBinders.DataSource = Binders.ToList();
                    cbAssignBinderStaffBinders.SelectedIndex = -1;
                    cbAssignBinderTeamsBinders.DataSource = null;
                    cbAssignBinderTeamsBinders.DataSource = Binders.ToList();
                    cbAssignBinderTeamsBinders.SelectedIndex = -1;
                    // The grid binds Binders itself and shows every binder of the active file
                    // room.
                    gvBinders.DataSource = Binders;

                    // Keeps only types whose BinderTypeId is below 100. The Add combo starts on
                    // the first type; the Update combo starts on none until a binder is picked.
                    BinderTypes = binderApi.GetAllBinderTypes(apiContext).Where(i => i.BinderTypeId < 100).ToList();
                    cbAddBinderBinderType.DataSource = null;
                    cbAddBinderBinderType.DataSource = BinderTypes.ToList();
                    cbAddBinderBinderType.SelectedIndex = 0;
                    cbUpdateBinderBinderType.DataSource = null;
                    cbUpdateBinderBinderType.DataSource = BinderTypes.ToList();
                    cbUpdateBinderBinderType.SelectedIndex = -1;

                    IStaffApi staffApi = ApiFactory.CreateStaffApi();
                    StaffMembers = staffApi.GetAll(apiContext);
                    // Items are used rather than DataSource because a plain "<None>" string sits
                    // in front of the staff objects. On Add, "<None>" matches no staff member by
                    // reference, so the lead partner becomes the default StaffGuid.
                    cbAddBinderLeadPartner.Items.Clear();
                    cbAddBinderLeadPartner.Items.Add("<None>");
                    cbAddBinderLeadPartner.Items.AddRange(StaffMembers.ToArray());
                    cbAddBinderLeadPartner.SelectedIndex = 0;

                    // On Update the combo starts with nothing selected; picking a binder sets its
                    // text to the lead partner's display text or to "<None>".
                    cbUpdateBinderLeadPartner.Items.Clear();
                    cbUpdateBinderLeadPartner.Items.Add("<None>");
                    cbUpdateBinderLeadPartner.Items.AddRange(StaffMembers.ToArray());
                    cbUpdateBinderLeadPartner.SelectedIndex = -1;

                    ITeamApi teamApi = ApiFactory.CreateTeamApi();
                    TeamMembers = teamApi.GetAll(apiContext);

                    IStaffRightsGroupApi groupApi = ApiFactory.CreateStaffRightsGroupApi();

                    // Lookup lists for the Group, Department and Position columns of the
                    // assigned-staff view.
                    this.Groups = groupApi.GetAll(apiContext);
                    this.Departments = staffApi.GetAllStaffDepartments(apiContext);
                    this.Positions = staffApi.GetAllStaffTitles(apiContext);

                    // One root node holds a child per staff member, with the staff object in Tag.
                    // The assign handlers walk Nodes[0].Nodes, so members must stay direct
                    // children of this root.
                    tvAssignStaff.Nodes.Clear();
                    tvAssignStaff.Nodes.Add("Staff");

                    foreach (StaffResponseDto staffMember in StaffMembers.ToList())
                    {
                        TreeNode treeNode = new TreeNode
                        {
                            Tag = staffMember,
                            Text = staffMember.ToString()
                        };
                        tvAssignStaff.Nodes[0].Nodes.Add(treeNode);
                    }
                    tvAssignStaff.ExpandAll();


                    // Same layout for teams: each child is labelled by team name and holds the
                    // team object in Tag.
                    tvAssignTeams.Nodes.Clear();
                    tvAssignTeams.Nodes.Add("Teams");

                    foreach (TeamResponseDto teamMember in TeamMembers.ToList())
                    {
                        TreeNode treeNode = new TreeNode
                        {
                            Tag = teamMember,
                            Text = teamMember.Name
                        };
                        tvAssignTeams.Nodes[0].Nodes.Add(treeNode);
                    }
                    tvAssignTeams.ExpandAll();


                    IClientApi clientApi = ApiFactory.CreateClientApi();

                    // Clients go to the Get Binders filter and to both add tabs, each as its own
                    // copy with nothing selected.
                    Clients = clientApi.GetAll(apiContext);
                    cbClients.DataSource = null;
                    cbClients.DataSource = Clients.ToList();
                    cbClients.SelectedIndex = -1;
                    cbAddBinderClients.DataSource = null;
                    cbAddBinderClients.DataSource = Clients.ToList();
                    cbAddBinderClients.SelectedIndex = -1;
                    cbBulkAddBinderClients.DataSource = null;
                    cbBulkAddBinderClients.DataSource = Clients.ToList();
                    cbBulkAddBinderClients.SelectedIndex = -1;

                    // Enum.GetValues returns the members sorted by value, so RemoveAt(0) drops the
                    // lowest-valued one. Binding the list and selecting index 0 make the combo
                    // raise SelectedIndexChanged, whose handler fills cbAddBinderPeriod, so a
                    // period number exists before Add is pressed.
                    PeriodSequences = Enum.GetValues(typeof(PeriodSequence)).Cast<PeriodSequence>().ToList();
                    PeriodSequences.RemoveAt(0);
                    cbAddBinderPeriodType.DataSource = null;
                    cbAddBinderPeriodType.DataSource = PeriodSequences.ToList();
                    cbAddBinderPeriodType.SelectedIndex = 0;
                }
            }
            catch (Exception e)
            {
                tcBinder.Enabled = false;
                MessageBox.Show(e.Message);
            }


        }

        /// <summary>
        /// Resets every tab to its empty state and disables the tabs. It runs from Initialize,
        /// Login and each file room choice, so anything typed is lost on those actions. Lists
        /// detached here are rebound by LoadDropdowns.
        /// </summary>
        private void ClearForm()
        {
            tcBinder.Enabled = false;

            //Add Binder
            btnAddBinder.Enabled = false;
            txtAddBinderIndex.Clear();
            txtAddBinderName.Clear();
            txtAddBinderDescription.Clear();
            txtAddBinderChargeCode.Clear();
            cbAddBinderBinderType.DataSource = null;
            cbAddBinderPeriodType.DataSource = null;
            cbAddBinderPeriod.Items.Clear();
            cbAddBinderLeadPartner.DataSource = null;
            // Add dates default to the first and last day of the current year, the same range the
            // Year period type sets.
            dtpAddBinderYearEndDate.Value = new DateTime(DateTime.Now.Year, 12, 31);
            dtpAddBinderBeginningDate.Value = new DateTime(DateTime.Now.Year, 1, 1);
            dtpAddBinderEndingDate.Value = new DateTime(DateTime.Now.Year, 12, 31);
            dtpAddBinderDueDate.Value = new DateTime(DateTime.Now.Year, 12, 31);

            //Update Binder
            btnUpdateBinder.Enabled = false;
            txtUpdateBinderIndex.Clear();
            txtUpdateBinderName.Clear();
            txtUpdateBinderDescription.Clear();
            txtUpdateBinderChargeCode.Clear();
            cbUpdateBinder.DataSource = null;
            cbUpdateBinderBinderType.DataSource = null;
            cbUpdateBinderPeriodType.DataSource = null;
            cbUpdateBinderPeriod.Items.Clear();
            cbUpdateBinderLeadPartner.DataSource = null;
            // If the override boxes were checked, unchecking them raises their CheckedChanged
            // handlers, which disable the two pickers they control.
            chkUpdateBinderDcdOverridden.Checked = false;
            chkUpdateBinderRetentionPeriodEndDate.Checked = false;

            // A single space as the custom format makes the picker display blank, which is how a
            // missing date is shown. Value still holds a date, but the update request sends no
            // date for a blank picker.
            dtpUpdateBinderYearEndDate.CustomFormat = " ";
            dtpUpdateBinderYearEndDate.Format = DateTimePickerFormat.Custom;

            dtpUpdateBinderDocumentCompletionDate.CustomFormat = " ";
            dtpUpdateBinderDocumentCompletionDate.Format = DateTimePickerFormat.Custom;

            dtpUpdateBinderRetentionPeriodEndDate.CustomFormat = " ";
            dtpUpdateBinderRetentionPeriodEndDate.Format = DateTimePickerFormat.Custom;

            dtpUpdateBinderBeginningDate.CustomFormat = " ";
            dtpUpdateBinderBeginningDate.Format = DateTimePickerFormat.Custom;

            dtpUpdateBinderEndingDate.CustomFormat = " ";
            dtpUpdateBinderEndingDate.Format = DateTimePickerFormat.Custom;

            dtpUpdateBinderReportReleaseDate.CustomFormat = " ";
            dtpUpdateBinderReportReleaseDate.Format = DateTimePickerFormat.Custom;

            dtpUpdateBinderDateOfReport.CustomFormat = " ";
            dtpUpdateBinderDateOfReport.Format = DateTimePickerFormat.Custom;

            dtpUpdateBinderDueDate.CustomFormat = " ";
            dtpUpdateBinderDueDate.Format = DateTimePickerFormat.Custom;

            // The assigned lists are emptied and all four assign buttons are disabled. The trees
            // keep their check marks until LoadDropdowns rebuilds them.
            lvAssignedBinderStaff.Items.Clear();
            btnAssignStaff.Enabled = false;
            btnUnAssignStaff.Enabled = false;
            lvAssignedBinderTeams.Items.Clear();
            btnAssignTeams.Enabled = false;
            btnUnAssignTeams.Enabled = false;
        }

        /// <summary>
        /// Shows the single chosen binder. The client filter is reset first so the grid reflects
        /// one filter at a time. Closing the list without a choice leaves the grid as it was.
        /// </summary>
        private void cbGetBinder_DropDownClosed(object sender, EventArgs e)
        {
            BinderResponseDto binder = (BinderResponseDto)cbGetBinder.SelectedItem;

            if (binder == null)
            {
                return;
            }
            cbClients.SelectedIndex = -1;
            gvGetBinders.DataSource = null;
            gvGetBinders.DataSource = Binders.Where(b => b.BinderGuid == binder.BinderGuid).ToList();
        }

        /// <summary>
        /// Shows all binders of the chosen client, matched by ClientGuid, and resets the binder
        /// filter. A client with no binders in the active file room gives an empty grid.
        /// </summary>
        private void cbClients_DropDownClosed(object sender, EventArgs e)
        {
            ClientResponseDto client = (ClientResponseDto)cbClients.SelectedItem;

            if (client == null)
            {
                return;
            }
            cbGetBinder.SelectedIndex = -1;
            gvGetBinders.DataSource = null;
            gvGetBinders.DataSource = Binders.Where(b => b.ClientGuid == client.ClientGuid).ToList();
        }



        /// <summary>
        /// Builds an add request from the Add tab and sends it with or without a template. Parsing
        /// and lookups run inside the try, so a bad value is shown as a message and nothing is
        /// sent.
        /// </summary>
        private void btnAddBinder_Click(object sender, EventArgs e)
        {
            try
            {
                using (IApiContext apiContext = ApiFactory.CreateApiContext(MachineName, IsCentral, txtUserName.Text.ToUpper(), txtPassword.Text))
                {
                    IBinderApi binderApi = ApiFactory.CreateBinderApi();
                    // Name lookups use Where, DefaultIfEmpty and Single: no match gives the
                    // default guid or type id, one match gives its value, and two or more matches
                    // throw. The period type is parsed from the combo text, and the period number
                    // with int.Parse, which throws when the period combo is empty. Picker values
                    // are local times converted to UTC, so midnight at UTC+2 is sent as 22:00 UTC
                    // of the previous day.
                    BinderAddRequestDto binder = new BinderAddRequestDto
                    {
                        FileRoomId = FileRoomGuidId,
                        CentralFileRoomId = CentralFileRoomGuid,
                        ClientId = Clients.Where(s => s.Name == cbAddBinderClients.Text).Select(b => b.ClientGuid).DefaultIfEmpty().Single(),
                        BinderIndex = txtAddBinderIndex.Text,
                        BinderName = txtAddBinderName.Text,
                        Description = txtAddBinderDescription.Text,
                        BinderType = BinderTypes.Where(s => s.Name == cbAddBinderBinderType.Text).Select(b => b.BinderTypeId).DefaultIfEmpty().Single(),
                        ChargeCode = txtAddBinderChargeCode.Text,
                        YearEndDate = dtpAddBinderYearEndDate.Value.ToUniversalTime(),
                        PeriodSequenceTypeId = (PeriodSequence)Enum.Parse(typeof(PeriodSequence), cbAddBinderPeriodType.Text),
                        PeriodNumber = int.Parse(cbAddBinderPeriod.Text),
                        BeginningDate = dtpAddBinderBeginningDate.Value.ToUniversalTime(),
                        EndingDate = dtpAddBinderEndingDate.Value.ToUniversalTime(),
                        DueDate = dtpAddBinderDueDate.Value.ToUniversalTime(),
                        LeadPartner = StaffMembers.Where(s => s == cbAddBinderLeadPartner.SelectedItem).Select(b => b.StaffGuid).DefaultIfEmpty().Single()
                    };


                    // The template check runs after the request is built, so a parse or lookup
                    // error is reported before a missing template.
                    if (UseTemplate && BinderTemplatePath.Equals(string.Empty))
                    {
                        MessageBox.Show("You choose to use a template but did not select one.", "Request error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    if (UseTemplate)
                    {
                        binderApi.Add(apiContext, binder, BinderTemplatePath);
                    }
                    else
                    {
                        // Without a template, an empty path is passed.
                        binderApi.Add(apiContext, binder, "");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Picking a period type resets the period to 1 through UpdatePeriodSequence, then sets the
        /// dates to that first period of the current year. Quarter gives 1 January to 31 March,
        /// Semiannual gives 1 January to 30 June, and Month gives all of January. Year end and due
        /// dates are left alone. SelectedIndexChanged has already refilled the period list, so this
        /// refill gives the same result.
        /// </summary>
        private void cbAddBinderPeriodType_DropDownClosed(object sender, EventArgs e)
        {
            UpdatePeriodSequence(sender, cbAddBinderPeriod);

            if (cbAddBinderPeriodType?.SelectedItem == null)
            {
                return;
            }

            switch ((PeriodSequence)cbAddBinderPeriodType.SelectedItem)
            {
                case PeriodSequence.Year:
                    dtpAddBinderBeginningDate.Value = new DateTime(DateTime.Now.Year, 1, 1);
                    dtpAddBinderEndingDate.Value = new DateTime(DateTime.Now.Year, 12, 31);
                    break;
                case PeriodSequence.Semiannual:
                    dtpAddBinderBeginningDate.Value = new DateTime(DateTime.Now.Year, 1, 1);
                    dtpAddBinderEndingDate.Value = new DateTime(DateTime.Now.Year, 6, DateTime.DaysInMonth(DateTime.Now.Year, 6));
                    break;
                case PeriodSequence.Quarter:
                    dtpAddBinderBeginningDate.Value = new DateTime(DateTime.Now.Year, 1, 1);
                    dtpAddBinderEndingDate.Value = new DateTime(DateTime.Now.Year, 3, DateTime.DaysInMonth(DateTime.Now.Year, 3));
                    break;
                case PeriodSequence.Month:
                    dtpAddBinderBeginningDate.Value = new DateTime(DateTime.Now.Year, 1, 1);
                    dtpAddBinderEndingDate.Value = new DateTime(DateTime.Now.Year, 1, DateTime.DaysInMonth(DateTime.Now.Year, 1));
                    break;
                // Reached only for a member other than these four.
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        private void cbAddBinderPeriodType_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdatePeriodSequence(sender, cbAddBinderPeriod);
        }

        /// <summary>
        /// Sets the dates for the chosen period number within the current year. For example,
        /// Quarter with period 3 gives 1 July to 30 September, and Month with period 2 gives 1
        /// February to its last day, which DaysInMonth makes 28 or 29. The handler returns when no
        /// period type is chosen.
        /// </summary>
        private void cbAddBinderPeriod_DropDownClosed(object sender, EventArgs e)
        {
            if (cbAddBinderPeriodType?.SelectedItem == null)
            {
                return;
            }

            PeriodSequence periodSequence = (PeriodSequence)cbAddBinderPeriodType.SelectedItem;
            // The text is always a whole number, because UpdatePeriodSequence fills the combo with
            // ints.
            int periodNumber = int.Parse(cbAddBinderPeriod.Text);
            switch (periodSequence)
            {
                case PeriodSequence.Year:
                    dtpAddBinderBeginningDate.Value = new DateTime(DateTime.Now.Year, 1, 1);
                    dtpAddBinderEndingDate.Value = new DateTime(DateTime.Now.Year, 12, 31);
                    break;
                case PeriodSequence.Semiannual:
                    // Semiannual numbers other than 1 or 2 leave the dates unchanged;
                    // UpdatePeriodSequence offers only those two.
                    if (periodNumber == 1)
                    {
                        dtpAddBinderBeginningDate.Value = new DateTime(DateTime.Now.Year, 1, 1);
                        dtpAddBinderEndingDate.Value = new DateTime(DateTime.Now.Year, 6, DateTime.DaysInMonth(DateTime.Now.Year, 6));
                    }
                    else if (periodNumber == 2)
                    {
                        dtpAddBinderBeginningDate.Value = new DateTime(DateTime.Now.Year, 7, 1);
                        dtpAddBinderEndingDate.Value = new DateTime(DateTime.Now.Year, 12, DateTime.DaysInMonth(DateTime.Now.Year, 12));
                    }
                    break;
                case PeriodSequence.Quarter:
                    switch (periodNumber)
                    {
                        case 1:
                            dtpAddBinderBeginningDate.Value = new DateTime(DateTime.Now.Year, 1, 1);
                            dtpAddBinderEndingDate.Value = new DateTime(DateTime.Now.Year, 3, DateTime.DaysInMonth(DateTime.Now.Year, 3));
                            break;
                        case 2:
                            dtpAddBinderBeginningDate.Value = new DateTime(DateTime.Now.Year, 4, 1);
                            dtpAddBinderEndingDate.Value = new DateTime(DateTime.Now.Year, 6, DateTime.DaysInMonth(DateTime.Now.Year, 6));
                            break;
                        case 3:
                            dtpAddBinderBeginningDate.Value = new DateTime(DateTime.Now.Year, 7, 1);
                            dtpAddBinderEndingDate.Value = new DateTime(DateTime.Now.Year, 9, DateTime.DaysInMonth(DateTime.Now.Year, 9));
                            break;
                        case 4:
                            dtpAddBinderBeginningDate.Value = new DateTime(DateTime.Now.Year, 10, 1);
                            dtpAddBinderEndingDate.Value = new DateTime(DateTime.Now.Year, 12, DateTime.DaysInMonth(DateTime.Now.Year, 12));
                            break;
                    }
                    break;
                case PeriodSequence.Month:
                    // The period number is used directly as the month, so it must stay within 1 to
                    // 12, the range UpdatePeriodSequence offers for Month.
                    dtpAddBinderBeginningDate.Value = new DateTime(DateTime.Now.Year, periodNumber, 1);
                    dtpAddBinderEndingDate.Value = new DateTime(DateTime.Now.Year, periodNumber, DateTime.DaysInMonth(DateTime.Now.Year, periodNumber));
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// The chosen file's full path goes to BinderTemplatePath and only its name goes to the
        /// label; cancelling keeps any earlier choice.
        /// </summary>
        private void btnAddBinderTemplate_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog1 = new OpenFileDialog())
            {
                openFileDialog1.InitialDirectory = @"C:\Pfx Engagement\WM\Binder Templates";
                openFileDialog1.Filter = "atp files (*.atp)|*.atp";
                openFileDialog1.RestoreDirectory = true;

                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    BinderTemplatePath = openFileDialog1.FileName;
                    lblAddBinderTemplateName.Text = openFileDialog1.SafeFileName;
                }
            }
        }

        /// <summary>
        /// The Add button depends only on a client being chosen; the other fields are checked only
        /// when the request is built.
        /// </summary>
        private void cbAddBinderClients_DropDownClosed(object sender, EventArgs e)
        {
            btnAddBinder.Enabled = (cbAddBinderClients.SelectedIndex != -1);
        }

        /// <summary>
        /// Checking the box only enables Browse. Unchecking also forgets the chosen template, so
        /// ticking it again requires a new choice before Add.
        /// </summary>
        private void chkUseTemplate_CheckedChanged(object sender, EventArgs e)
        {
            UseTemplate = chkUseTemplate.Checked;
            btnAddBinderTemplate.Enabled = UseTemplate;
            if (!UseTemplate)
            {
                BinderTemplatePath = string.Empty;
                lblAddBinderTemplateName.Text = "No template selected";
            }
        }

        /*
         * UPDATE BINDER STUFF BELOW
         */

        private void cbUpdateBinder_DropDownClosed(object sender, EventArgs e)
        {
            // Loads the chosen binder into the Update tab and enables Update. Dates present on the
            // binder are shown in Long format. Missing ones are blanked with the single-space
            // format, so PickedDate sends no date for them. Only this handler and ClearForm switch
            // a picker between blank and shown.
            BinderResponseDto binder = (BinderResponseDto)cbUpdateBinder.SelectedItem;

            if (binder == null)
            {
                return;
            }

            btnUpdateBinder.Enabled = true;

            BinderId = binder.BinderGuid;

            // The period type list is rebound with nothing selected, so setting its text at the
            // end selects the binder's sequence and raises SelectedIndexChanged.
            cbUpdateBinderPeriodType.DataSource = null;
            cbUpdateBinderPeriodType.DataSource = PeriodSequences.ToList();
            cbUpdateBinderPeriodType.SelectedIndex = -1;

            txtUpdateBinderIndex.Text = binder.BinderId;
            txtUpdateBinderName.Text = binder.BinderName;
            txtUpdateBinderDescription.Text = binder.Description;
            // The type name is looked up by id. A binder whose type is outside the loaded list
            // yields null, and btnUpdateBinder_Click falls back to the binder's stored type when
            // the combo text matches no name.
            cbUpdateBinderBinderType.Text = BinderTypes.Where(b => b.BinderTypeId == binder.BinderTypeId).Select(b => b.Name).DefaultIfEmpty().Single();
            txtUpdateBinderChargeCode.Text = binder.ChargeCode;
            if (binder.CyeDate.HasValue)
            {
                dtpUpdateBinderYearEndDate.Value = binder.CyeDate.Value;
            }
            // Shows the lead partner's display text when the binder has one that matches a loaded
            // staff member, otherwise "<None>". Setting Text on a drop-down list selects the item
            // with that text.
            cbUpdateBinderLeadPartner.Text = StaffMembers.Where(s => binder.LeadPartner != null && s.StaffGuid == binder.LeadPartner).Select(s => s.ToString()).DefaultIfEmpty("<None>").Single();

            // When the box's state changes, its CheckedChanged handler sets Enabled the same way
            // as the explicit line.
            if (binder.DocumentCompletionDate == null)
            {
                chkUpdateBinderDcdOverridden.Checked = false;
                dtpUpdateBinderDocumentCompletionDate.CustomFormat = " ";
                dtpUpdateBinderDocumentCompletionDate.Format = DateTimePickerFormat.Custom;
                dtpUpdateBinderDocumentCompletionDate.Enabled = false;
            }
            else
            {
                chkUpdateBinderDcdOverridden.Checked = true;
                dtpUpdateBinderDocumentCompletionDate.CustomFormat = null;
                dtpUpdateBinderDocumentCompletionDate.Format = DateTimePickerFormat.Long;
                dtpUpdateBinderDocumentCompletionDate.Value = binder.DocumentCompletionDate.GetValueOrDefault();
                dtpUpdateBinderDocumentCompletionDate.Enabled = true;
            }

            if (binder.RetentionPeriodEndDate == null)
            {
                chkUpdateBinderRetentionPeriodEndDate.Checked = false;
                dtpUpdateBinderRetentionPeriodEndDate.CustomFormat = " ";
                dtpUpdateBinderRetentionPeriodEndDate.Format = DateTimePickerFormat.Custom;
                dtpUpdateBinderRetentionPeriodEndDate.Enabled = false;
            }
            else
            {
                chkUpdateBinderRetentionPeriodEndDate.Checked = true;
                dtpUpdateBinderRetentionPeriodEndDate.CustomFormat = null;
                dtpUpdateBinderRetentionPeriodEndDate.Format = DateTimePickerFormat.Long;
                dtpUpdateBinderRetentionPeriodEndDate.Value = binder.RetentionPeriodEndDate.GetValueOrDefault();
                dtpUpdateBinderRetentionPeriodEndDate.Enabled = true;
            }

            if (binder.DateOfReport == null)
            {
                dtpUpdateBinderDateOfReport.CustomFormat = " ";
                dtpUpdateBinderDateOfReport.Format = DateTimePickerFormat.Custom;
            }
            else
            {
                dtpUpdateBinderDateOfReport.CustomFormat = null;
                dtpUpdateBinderDateOfReport.Format = DateTimePickerFormat.Long;
                dtpUpdateBinderDateOfReport.Value = binder.DateOfReport.GetValueOrDefault();
            }


            // CpbDate fills the beginning date picker; CpeDate fills the ending date picker below.
            if (binder.CpbDate == null)
            {
                dtpUpdateBinderBeginningDate.CustomFormat = " ";
                dtpUpdateBinderBeginningDate.Format = DateTimePickerFormat.Custom;
            }
            else
            {
                // A null CustomFormat with the Long format shows the date again, and PickedDate
                // then sends this picker's value.
                dtpUpdateBinderBeginningDate.CustomFormat = null;
                dtpUpdateBinderBeginningDate.Format = DateTimePickerFormat.Long;
                dtpUpdateBinderBeginningDate.Value = binder.CpbDate.GetValueOrDefault();
            }


            if (binder.CpeDate == null)
            {
                dtpUpdateBinderEndingDate.CustomFormat = " ";
                dtpUpdateBinderEndingDate.Format = DateTimePickerFormat.Custom;
            }
            else
            {
                dtpUpdateBinderEndingDate.CustomFormat = null;
                dtpUpdateBinderEndingDate.Format = DateTimePickerFormat.Long;
                dtpUpdateBinderEndingDate.Value = binder.CpeDate.GetValueOrDefault();
            }


            if (binder.ReportReleaseDate == null)
            {
                dtpUpdateBinderReportReleaseDate.CustomFormat = " ";
                dtpUpdateBinderReportReleaseDate.Format = DateTimePickerFormat.Custom;
            }
            else
            {
                dtpUpdateBinderReportReleaseDate.CustomFormat = null;
                dtpUpdateBinderReportReleaseDate.Format = DateTimePickerFormat.Long;
                dtpUpdateBinderReportReleaseDate.Value = binder.ReportReleaseDate.GetValueOrDefault();
            }


            // The year end value was already set above when CyeDate has a value; this block also
            // switches the picker between blank and shown.
            if (binder.CyeDate == null)
            {
                dtpUpdateBinderYearEndDate.CustomFormat = " ";
                dtpUpdateBinderYearEndDate.Format = DateTimePickerFormat.Custom;
            }
            else
            {
                dtpUpdateBinderYearEndDate.CustomFormat = null;
                dtpUpdateBinderYearEndDate.Format = DateTimePickerFormat.Long;
                dtpUpdateBinderYearEndDate.Value = binder.CyeDate.GetValueOrDefault();
            }

            if (binder.DueDate == null)
            {
                dtpUpdateBinderDueDate.CustomFormat = " ";
                dtpUpdateBinderDueDate.Format = DateTimePickerFormat.Custom;
            }
            else
            {
                dtpUpdateBinderDueDate.CustomFormat = null;
                dtpUpdateBinderDueDate.Format = DateTimePickerFormat.Long;
                dtpUpdateBinderDueDate.Value = binder.DueDate.GetValueOrDefault();
            }

            // Converts the binder's Sequence to a PeriodSequence name through its string form;
            // Enum.Parse accepts a member name or number and throws for anything else. Setting the
            // text selects that type, which refills cbUpdateBinderPeriod, so the period number is
            // set only afterward.
            cbUpdateBinderPeriodType.Text = Enum.Parse(typeof(PeriodSequence), binder.Sequence.ToString()).ToString();
            cbUpdateBinderPeriod.Text = binder.PeriodNumber.ToString();
        }

        /// <summary>
        /// Only enables or disables the picker; its blank or shown format stays as the binder load
        /// left it.
        /// </summary>
        private void chkUpdateBinderDcdOverridden_CheckedChanged(object sender, EventArgs e)
        {
            dtpUpdateBinderDocumentCompletionDate.Enabled = chkUpdateBinderDcdOverridden.Checked;
        }

        private void chkUpdateBinderRetentionPeriodEndDate_CheckedChanged(object sender, EventArgs e)
        {
            dtpUpdateBinderRetentionPeriodEndDate.Enabled = chkUpdateBinderRetentionPeriodEndDate.Checked;
        }

        /// <summary>
        /// Both this handler and SelectedIndexChanged refill the period list. So picking a type on
        /// the Update tab resets the period to 1 without changing any date.
        /// </summary>
        private void cbUpdateBinderPeriodType_DropDownClosed(object sender, EventArgs e)
        {
            UpdatePeriodSequence(sender, cbUpdateBinderPeriod);
        }

        private void cbUpdateBinderPeriodType_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdatePeriodSequence(sender, cbUpdateBinderPeriod);
        }

        /// <summary>
        /// Refills the period combo to match the sender's selected PeriodSequence: Year offers 1,
        /// Semiannual 1–2, Quarter 1–4 and Month 1–12, and 1 is always selected. Items are boxed
        /// ints, so the combo text is the number the add and update handlers parse. With no
        /// selected item, nothing is cleared and the old numbers stay. Any other member leaves the
        /// combo empty.
        /// </summary>
        private void UpdatePeriodSequence(object sender, ComboBox comboBox)
        {
            ComboBox senderComboBox = sender as ComboBox;
            if (senderComboBox?.SelectedItem == null)
            {
                return;
            }
            PeriodSequence periodSequence = (PeriodSequence)senderComboBox.SelectedItem;
            comboBox.Items.Clear();
            switch (periodSequence)
            {
                case PeriodSequence.Year:
                    comboBox.Items.Add(1);
                    comboBox.SelectedIndex = 0;
                    break;
                case PeriodSequence.Semiannual:
                    comboBox.Items.AddRange(new object[] { 1, 2 });
                    comboBox.SelectedIndex = 0;
                    break;
                case PeriodSequence.Quarter:
                    comboBox.Items.AddRange(new object[] { 1, 2, 3, 4 });
                    comboBox.SelectedIndex = 0;
                    break;
                case PeriodSequence.Month:
                    comboBox.Items.AddRange(new object[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12 });
                    comboBox.SelectedIndex = 0;
                    break;
                default:
                    comboBox.Items.Clear();
                    break;
            }
        }

        /// <summary>
        /// The picker's date in UTC, or no date when the picker shows blank.
        /// </summary>
        private static DateTime? PickedDate(DateTimePicker picker)
        {
            // Only an exact single-space CustomFormat counts as blank. ClearForm and
            // cbUpdateBinder_DropDownClosed set CustomFormat either to that or to null, which
            // keeps this test in step with what the picker shows.
            return picker.CustomFormat == " " ? (DateTime?)null : picker.Value.ToUniversalTime();
        }

        /// <summary>
        /// Sends the Update tab as an update of the binder in BinderId; errors in parsing, lookups
        /// or the call are shown as a message.
        /// </summary>
        private void btnUpdateBinder_Click(object sender, EventArgs e)
        {
            try
            {
                using (IApiContext apiContext = ApiFactory.CreateApiContext(MachineName, IsCentral, txtUserName.Text.ToUpper(), txtPassword.Text))
                {
                    IBinderApi binderApi = ApiFactory.CreateBinderApi();
                    // Dates sent through PickedDate are null when their picker is blank. DCD and
                    // RetentionPeriodEndDate are sent from the picker Value in UTC whatever the
                    // picker shows, together with the two Overridden flags from the checkboxes.
                    // When the combo text matches no type name, the binder type falls back to the
                    // type loaded at login, found by BinderId in Binders. LeadPartner is sent as
                    // the combo text, either the staff display text or "<None>".
                    // DCDRLastChangedDate is stamped with the current UTC time.
                    BinderUpdateRequestDto binder = new BinderUpdateRequestDto
                    {
                        BinderId = BinderId,
                        FileRoomId = FileRoomGuidId,
                        BinderIndex = txtUpdateBinderIndex.Text,
                        BinderName = txtUpdateBinderName.Text,
                        Description = txtUpdateBinderDescription.Text,
                        BinderType = BinderTypes.Where(s => s.Name == cbUpdateBinderBinderType.Text).Select(b => b.BinderTypeId).DefaultIfEmpty(Binders.Single(b => b.BinderGuid == BinderId).BinderTypeId).Single(),
                        ChargeCode = txtUpdateBinderChargeCode.Text,
                        YearEndDate = PickedDate(dtpUpdateBinderYearEndDate),
                        PeriodSequenceTypeId = (PeriodSequence)Enum.Parse(typeof(PeriodSequence), cbUpdateBinderPeriodType.Text),
                        PeriodNumber = int.Parse(cbUpdateBinderPeriod.Text),
                        BeginningDate = PickedDate(dtpUpdateBinderBeginningDate),
                        EndingDate = PickedDate(dtpUpdateBinderEndingDate),
                        ReportReleaseDate = PickedDate(dtpUpdateBinderReportReleaseDate),
                        DCD = dtpUpdateBinderDocumentCompletionDate.Value.ToUniversalTime(),
                        DCDOverridden = chkUpdateBinderDcdOverridden.Checked,
                        RetentionOverridden = chkUpdateBinderRetentionPeriodEndDate.Checked,
                        RetentionPeriodEndDate = dtpUpdateBinderRetentionPeriodEndDate.Value.ToUniversalTime(),
                        DateOfReport = PickedDate(dtpUpdateBinderDateOfReport),
                        DueDate = PickedDate(dtpUpdateBinderDueDate),
                        LeadPartner = cbUpdateBinderLeadPartner.Text,
                        DCDRLastChangedDate = DateTime.UtcNow,
                    };

                    // Binders and the combos keep the values loaded at login after this call.
                    binderApi.Update(apiContext, binder);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /*
         * Assign Staff Methods
         */

        private void cbAssignBinderStaffBinders_DropDownClosed(object sender, EventArgs e)
        {
            // Loads the staff assigned to the chosen binder in the active file room into the
            // right-hand list, rebuilding its four columns. It then enables Assign only when some
            // staff node is already checked. Closing without a choice does nothing.
            BinderResponseDto binder = (BinderResponseDto)cbAssignBinderStaffBinders.SelectedItem;

            if (binder == null)
            {
                return;
            }

            using (IApiContext apiContext = ApiFactory.CreateApiContext(MachineName, IsCentral, txtUserName.Text.ToUpper(), txtPassword.Text))
            {
                IBinderApi binderApi = ApiFactory.CreateBinderApi();

                // GetBinderStaff takes the raw Guid values of the file room and binder ids.
                List<BinderStaffAssignedResponseDto> staffMembers = binderApi.GetBinderStaff(apiContext, FileRoomGuidId.Guid, binder.BinderGuid.Guid);

                lvAssignedBinderStaff.View = View.Details;
                lvAssignedBinderStaff.Columns.Clear();
                lvAssignedBinderStaff.Columns.Add("Staff");
                lvAssignedBinderStaff.Columns.Add("Group");
                lvAssignedBinderStaff.Columns.Add("Department");
                lvAssignedBinderStaff.Columns.Add("Position");

                lvAssignedBinderStaff.Items.Clear();

                foreach (BinderStaffAssignedResponseDto staffMember in staffMembers)
                {
                    // Each row shows the member plus the group, department and position names
                    // found by id in the lists loaded at login. An id missing from its list, or a
                    // member without a department, leaves that cell empty. The row's Tag keeps the
                    // assignment for unassigning.
                    ListViewItem listViewItem = new ListViewItem(new string[]
                    {
                    staffMember.ToString(),
                    this.Groups.FirstOrDefault(s => s.StaffGroupId == staffMember.StaffGroup.StaffGroupId)?.Name,
                    this.Departments.FirstOrDefault(s => s.DepartmentId == staffMember.Department?.DepartmentId)?.Name,
                    this.Positions.FirstOrDefault(s => s.StaffPositionId == staffMember.Position.StaffPositionId)?.Name
                    })
                    {
                        Tag = staffMember
                    };
                    lvAssignedBinderStaff.Items.Add(listViewItem);
                }

                // Columns fit their content when there are rows and fit their headers when the
                // list is empty, so an empty list still shows readable headers.
                lvAssignedBinderStaff.AutoResizeColumns(staffMembers.Count > 0 ? ColumnHeaderAutoResizeStyle.ColumnContent : ColumnHeaderAutoResizeStyle.HeaderSize);
            }

            // No binder test is needed here because a binder was just chosen; the tree's own
            // handler tests for the binder instead.
            foreach (TreeNode t in this.tvAssignStaff.Nodes[0].Nodes)
            {
                if (t.Checked)
                {
                    btnAssignStaff.Enabled = true;
                    return;
                }
            }
            btnAssignStaff.Enabled = false;
        }

        /// <summary>
        /// Checking or unchecking a node copies its state to its children, so the root "Staff" node
        /// checks or clears every member. Each child change raises this handler again, which finds
        /// no grandchildren and only re-evaluates the button. BeginUpdate and EndUpdate hold
        /// repainting until the children are done.
        /// </summary>
        private void tvAssignStaff_AfterCheck(object sender, TreeViewEventArgs e)
        {
            tvAssignStaff.BeginUpdate();

            foreach (TreeNode tn in e.Node.Nodes) tn.Checked = tn.Parent.Checked;

            tvAssignStaff.EndUpdate();

            // Assign is enabled when at least one member is checked and a binder is chosen. Only
            // the root's children are tested, so the root's own check does not count.
            foreach (TreeNode t in this.tvAssignStaff.Nodes[0].Nodes)
            {
                if (t.Checked)
                {
                    btnAssignStaff.Enabled = (cbAssignBinderStaffBinders.SelectedIndex != -1);
                    return;
                }
            }
            btnAssignStaff.Enabled = false;
        }

        /// <summary>
        /// Assigns every checked member to the chosen binder in one bulk request, then reloads the
        /// binder's staff into the list. The list keeps the columns built when the binder was
        /// picked. API exceptions are not caught in this handler.
        /// </summary>
        private void btnAssignStaff_Click(object sender, EventArgs e)
        {
            using (IApiContext apiContext = ApiFactory.CreateApiContext(MachineName, IsCentral, txtUserName.Text.ToUpper(),
                txtPassword.Text))
            {
                IBinderApi binderApi = ApiFactory.CreateBinderApi();

                BulkAssignStaffRequestDto request = new BulkAssignStaffRequestDto();
                List<StaffGuid> staffGuids = new List<StaffGuid>();
                List<BinderGuid> binderGuids = new List<BinderGuid>();

                // Only direct children of the root are read, and each Tag must hold a
                // StaffResponseDto as LoadDropdowns builds it.
                foreach (TreeNode t in this.tvAssignStaff.Nodes[0].Nodes)
                {
                    if (t.Checked)
                    {
                        staffGuids.Add(((StaffResponseDto)t.Tag).StaffGuid);
                    }
                }

                // The button is enabled only with a binder selected, so SelectedItem is a
                // BinderResponseDto here.
                binderGuids.Add(((BinderResponseDto)(cbAssignBinderStaffBinders.SelectedItem)).BinderGuid);
                request.BinderIds = binderGuids;
                request.FileRoomId = FileRoomGuidId;
                request.StaffGuids = staffGuids;

                // The request takes a list of binders; this form always sends one.
                binderApi.BulkAssign(apiContext, request);

                List<BinderStaffAssignedResponseDto> staffMembers = binderApi.GetBinderStaff(apiContext, FileRoomGuidId.Guid, ((BinderResponseDto)(cbAssignBinderStaffBinders.SelectedItem)).BinderGuid);

                lvAssignedBinderStaff.Items.Clear();

                foreach (BinderStaffAssignedResponseDto staffMember in staffMembers)
                {
                    ListViewItem listViewItem = new ListViewItem(new string[]
                    {
                    staffMember.ToString(),
                    this.Groups.FirstOrDefault(s => s.StaffGroupId == staffMember.StaffGroup.StaffGroupId)?.Name,
                    this.Departments.FirstOrDefault(s => s.DepartmentId == staffMember.Department?.DepartmentId)?.Name,
                    this.Positions.FirstOrDefault(s => s.StaffPositionId == staffMember.Position.StaffPositionId)?.Name
                    })
                    {
                        Tag = staffMember
                    };
                    lvAssignedBinderStaff.Items.Add(listViewItem);
                }
            }
        }

        /// <summary>
        /// Removes every checked member from the chosen binder. Each checked row becomes a (binder,
        /// staff) pair, all pairs go in one request, and the list is reloaded afterwards. API
        /// exceptions are not caught in this handler.
        /// </summary>
        private void btnUnAssignStaff_Click(object sender, EventArgs e)
        {
            using (IApiContext apiContext = ApiFactory.CreateApiContext(MachineName, IsCentral, txtUserName.Text.ToUpper(),
                txtPassword.Text))
            {
                IBinderApi binderApi = ApiFactory.CreateBinderApi();

                BulkUnassignStaffRequestDto request = new BulkUnassignStaffRequestDto();

                // Each pair carries the binder guid beside a staff guid; every pair built here
                // names the same binder.
                List<(BinderGuid binder, StaffGuid staff)> binderStaff = new List<(BinderGuid binder, StaffGuid staff)>();
                foreach (ListViewItem checkedItem in lvAssignedBinderStaff.CheckedItems)
                {
                    BinderStaffAssignedResponseDto staffMember = (BinderStaffAssignedResponseDto)checkedItem.Tag;
                    binderStaff.Add((((BinderResponseDto)(cbAssignBinderStaffBinders.SelectedItem)).BinderGuid, staffMember.StaffGuid));
                }
                request.FileRoomId = FileRoomGuidId;
                request.BinderStaff = binderStaff;
                binderApi.BulkUnAssign(apiContext, request);

                List<BinderStaffAssignedResponseDto> staffMembers = binderApi.GetBinderStaff(apiContext, FileRoomGuidId.Guid, ((BinderResponseDto)(cbAssignBinderStaffBinders.SelectedItem)).BinderGuid);
                lvAssignedBinderStaff.Items.Clear();

                foreach (BinderStaffAssignedResponseDto staffMember in staffMembers)
                {
                    ListViewItem listViewItem = new ListViewItem(new string[]
                    {
                    staffMember.ToString(),
                    this.Groups.FirstOrDefault(s => s.StaffGroupId == staffMember.StaffGroup.StaffGroupId)?.Name,
                    this.Departments.FirstOrDefault(s => s.DepartmentId == staffMember.Department?.DepartmentId)?.Name,
                    this.Positions.FirstOrDefault(s => s.StaffPositionId == staffMember.Position.StaffPositionId)?.Name
                    })
                    {
                        Tag = staffMember
                    };
                    lvAssignedBinderStaff.Items.Add(listViewItem);
                }

            }
        }

        /// <summary>
        /// Unassign is enabled while at least one row is checked.
        /// </summary>
        private void lvAssignedBinderStaff_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            btnUnAssignStaff.Enabled = (lvAssignedBinderStaff.CheckedItems.Count > 0);
        }

        /// <summary>
        /// Shows the teams assigned to the chosen binder through LoadBinderTeams, and enables
        /// Assign only if some team node is already checked.
        /// </summary>
        private void cbAssignBinderTeamsBinders_DropDownClosed(object sender, EventArgs e)
        {
            BinderResponseDto binder = (BinderResponseDto)cbAssignBinderTeamsBinders.SelectedItem;

            if (binder == null)
            {
                return;
            }

            LoadBinderTeams(binder);

            foreach (TreeNode t in tvAssignTeams.Nodes[0].Nodes)
            {
                if (t.Checked)
                {
                    btnAssignTeams.Enabled = true;
                    return;
                }
            }
            btnAssignTeams.Enabled = false;
        }

        /// <summary>
        /// Opens its own API context, fetches the binder's teams in the active file room and
        /// refills the team list with Name, Description and BuiltIn columns, keeping each
        /// assignment in Tag. The assign and unassign handlers call it while their own context is
        /// still open. Columns fit the content, or fit the headers when no team is assigned.
        /// </summary>
        private void LoadBinderTeams(BinderResponseDto binder)
        {
            using (IApiContext apiContext = ApiFactory.CreateApiContext(MachineName, IsCentral, txtUserName.Text.ToUpper(), txtPassword.Text))
            {
                IBinderApi binderApi = ApiFactory.CreateBinderApi();

                List<BinderTeamAssignedResponseDto> binderTeams = binderApi.GetBinderTeams(apiContext, FileRoomGuidId.Guid, binder.BinderGuid.Guid);

                lvAssignedBinderTeams.View = View.Details;
                lvAssignedBinderTeams.Columns.Clear();
                lvAssignedBinderTeams.Columns.Add("Name");
                lvAssignedBinderTeams.Columns.Add("Description");
                lvAssignedBinderTeams.Columns.Add("BuiltIn");

                lvAssignedBinderTeams.Items.Clear();

                foreach (BinderTeamAssignedResponseDto binderTeam in binderTeams)
                {
                    ListViewItem listViewItem = new ListViewItem(new string[]
                    {
                    binderTeam.Name,
                    binderTeam.Description,
                    binderTeam.Builtin.ToString()
                    })
                    {
                        Tag = binderTeam
                    };
                    lvAssignedBinderTeams.Items.Add(listViewItem);
                }

                lvAssignedBinderTeams.AutoResizeColumns(binderTeams.Count > 0 ? ColumnHeaderAutoResizeStyle.ColumnContent : ColumnHeaderAutoResizeStyle.HeaderSize);
            }
        }

        /// <summary>
        /// Same propagation as the staff tree: the root "Teams" node checks or clears every team,
        /// and Assign is enabled only with a checked team and a chosen binder.
        /// </summary>
        private void tvAssignTeams_AfterCheck(object sender, TreeViewEventArgs e)
        {
            tvAssignTeams.BeginUpdate();

            foreach (TreeNode t in e.Node.Nodes) t.Checked = t.Parent.Checked;

            tvAssignTeams.EndUpdate();

            foreach (TreeNode t in this.tvAssignTeams.Nodes[0].Nodes)
            {
                if (t.Checked)
                {
                    btnAssignTeams.Enabled = (cbAssignBinderTeamsBinders.SelectedIndex != -1);
                    return;
                }
            }
            btnAssignTeams.Enabled = false;
        }

        /// <summary>
        /// Sends every checked team for the chosen binder in one bulk request, then reloads the
        /// binder's team list. API exceptions are not caught in this handler.
        /// </summary>
        private void btnAssignTeams_Click(object sender, EventArgs e)
        {
            using (IApiContext apiContext = ApiFactory.CreateApiContext(MachineName, IsCentral, txtUserName.Text.ToUpper(),
                txtPassword.Text))
            {
                IBinderApi binderApi = ApiFactory.CreateBinderApi();

                BulkAssignTeamsRequestDto request = new BulkAssignTeamsRequestDto();
                List<TeamGuid> teamGuids = new List<TeamGuid>();
                List<BinderGuid> binderGuids = new List<BinderGuid>();

                foreach (TreeNode t in tvAssignTeams.Nodes[0].Nodes)
                {
                    if (t.Checked)
                    {
                        teamGuids.Add(((TeamResponseDto)t.Tag).TeamGuid);
                    }
                }
                // The binder is read once and reused for the reload after the request.
                BinderResponseDto binder = ((BinderResponseDto)(cbAssignBinderTeamsBinders.SelectedItem));
                binderGuids.Add(binder.BinderGuid);
                request.BinderIds = binderGuids;
                request.FileRoomId = FileRoomGuidId;
                request.TeamGuids = teamGuids;

                binderApi.BulkAssign(apiContext, request);

                LoadBinderTeams(binder);
            }
        }

        /// <summary>
        /// Each checked row becomes a (binder, team) pair for the chosen binder. After the request,
        /// LoadBinderTeams rebuilds the list. API exceptions are not caught in this handler.
        /// </summary>
        private void btnUnAssignTeams_Click(object sender, EventArgs e)
        {
            using (IApiContext apiContext = ApiFactory.CreateApiContext(MachineName, IsCentral, txtUserName.Text.ToUpper(),
                txtPassword.Text))
            {
                IBinderApi binderApi = ApiFactory.CreateBinderApi();

                BulkUnassignTeamsRequestDto request = new BulkUnassignTeamsRequestDto();
                List<(BinderGuid binder, TeamGuid team)> binderTeam = new List<(BinderGuid binder, TeamGuid team)>();

                foreach (ListViewItem checkedItem in lvAssignedBinderTeams.CheckedItems)
                {
                    BinderTeamAssignedResponseDto team = (BinderTeamAssignedResponseDto)checkedItem.Tag;
                    binderTeam.Add((((BinderResponseDto)(cbAssignBinderTeamsBinders.SelectedItem)).BinderGuid, team.TeamGuid));
                }
                request.FileRoomId = FileRoomGuidId;
                request.BinderTeam = binderTeam;
                binderApi.BulkUnAssign(apiContext, request);


                BinderResponseDto binder = ((BinderResponseDto)(cbAssignBinderTeamsBinders.SelectedItem));

                LoadBinderTeams(binder);



            }
        }

        /// <summary>
        /// Unassign is enabled while at least one team row is checked.
        /// </summary>
        private void lvAssignedBinderTeams_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            btnUnAssignTeams.Enabled = (lvAssignedBinderTeams.CheckedItems.Count > 0);
        }

        /// <summary>
        /// Reads the chosen CSV into ApiBinderEntity records and shows them in the grid for bulk
        /// add. Add is disabled before reading, so a failed read leaves it off. Afterwards it is
        /// enabled only when a client is chosen too.
        /// </summary>
        private void btnOpenBinderDataFile_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog1 = new OpenFileDialog())
            {
                openFileDialog1.InitialDirectory = @"c:\";
                openFileDialog1.Filter = "csv files (*.csv)|*.csv";
                openFileDialog1.RestoreDirectory = true;

                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        btnBulkAddBinders.Enabled = false;
                        using (CsvReader csv = new CsvReader(File.OpenText(openFileDialog1.FileName)))
                        {
                            // BinderObjectMap decides which columns fill which ApiBinderEntity
                            // properties, and each file header is lowercased before it is matched.
                            csv.Configuration.RegisterClassMap<BinderObjectMap>();
                            csv.Configuration.PrepareHeaderForMatch = (header, index) => header.ToLower();
                            // A mapped field missing from the file's header throws when the rows
                            // are read. The catch below reports it as a formatting error and leaves
                            // the Add button disabled.
                            // Blank lines in the file produce no row.
                            csv.Configuration.IgnoreBlankLines = true;

                            // GetRecords reads lazily, so ToList pulls every row before the using
                            // block closes the reader.
                            List<ApiBinderEntity> binderRecords = csv.GetRecords<ApiBinderEntity>().ToList();
                            gvBulkAddBinders.DataSource = binderRecords;
                            btnBulkAddBinders.Enabled = (cbBulkAddBinderClients.SelectedIndex != -1);
                        }
                    }
                    catch (Exception exception)
                    {
                        btnBulkAddBinders.Enabled = false;
                        MessageBox.Show(exception.Message, "File Formatting Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Bulk Add needs both a chosen client and at least one loaded row.
        /// </summary>
        private void cbBulkAddBinderClients_DropDownClosed(object sender, EventArgs e)
        {
            btnBulkAddBinders.Enabled = (cbBulkAddBinderClients.SelectedIndex != -1 && gvBulkAddBinders.RowCount > 0 );
        }

        /// <summary>
        /// Adds one binder per grid row, all to the client chosen on this tab. Each row goes in its
        /// own call, so an exception stops the loop after the earlier rows have already been sent,
        /// and the message shows only that error.
        /// </summary>
        private void btnBulkAddBinders_Click(object sender, EventArgs e)
        {
            try
            {
                using (IApiContext apiContext = ApiFactory.CreateApiContext(MachineName, IsCentral, txtUserName.Text.ToUpper(), txtPassword.Text))
                {

                    IBinderApi binderApi = ApiFactory.CreateBinderApi();
                    for (int j = 0; j < gvBulkAddBinders.Rows.Count; j++)
                    {
                        DataGridViewRow row = gvBulkAddBinders.Rows[j];
                        // Each row's DataBoundItem is the ApiBinderEntity read from the CSV.
                        ApiBinderEntity binder = (ApiBinderEntity)row.DataBoundItem;
                        // The type comes from the row's type name and the lead partner from its
                        // login, each found by Where, DefaultIfEmpty and Single: no match gives
                        // the default id, and duplicates throw. Every binder gets period type
                        // Year, period 1, and dates running from the first to the last day of the
                        // current year, sent without conversion to UTC.
                        BinderAddRequestDto request = new BinderAddRequestDto
                        {
                            FileRoomId = FileRoomGuidId,
                            CentralFileRoomId = CentralFileRoomGuid,
                            ClientId = Clients.Where(s => s.Name == cbBulkAddBinderClients.Text).Select(b => b.ClientGuid).DefaultIfEmpty().Single(),
                            BinderIndex = binder.BinderIndex,
                            BinderName = binder.BinderName,
                            Description = binder.Description,
                            BinderType = BinderTypes.Where(s => s.Name == binder.BinderType).Select(b => b.BinderTypeId).DefaultIfEmpty().Single(),
                            ChargeCode = binder.ChargeCode,
                            PeriodNumber = 1,
                            PeriodSequenceTypeId = PeriodSequence.Year,
                            BeginningDate = new DateTime(DateTime.Now.Year, 1, 1),
                            EndingDate = new DateTime(DateTime.Now.Year, 12, 31),
                            YearEndDate = new DateTime(DateTime.Now.Year, 12, 31),
                            DueDate = new DateTime(DateTime.Now.Year, 12, 31),
                            LeadPartner = StaffMembers.Where(s => s.Login == binder.LeadPartnerLoginName).Select(b => b.StaffGuid).DefaultIfEmpty().Single(),
                        };

                        // Bulk-added binders are sent with an empty template path.
                        binderApi.Add(apiContext, request, "");
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Disposes the component container when disposing, then lets the base form dispose itself
        /// and its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, sets its layout and properties and attaches the handlers above,
        /// with layout suspended until all are set. Both period type combos handle
        /// SelectedIndexChanged and DropDownClosed, but only the Add tab's period combo handles
        /// DropDownClosed. AcceptButton makes Enter press Login. Every combo uses the DropDownList
        /// style, so its text is empty or an item's text, which the name lookups rely on. The
        /// index, name, description and charge code boxes accept at most 64 characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.btnLogin = new Button();
            this.label2 = new Label();
            this.label1 = new Label();
            this.txtPassword = new TextBox();
            this.txtUserName = new TextBox();
            this.label49 = new Label();
            this.cbLocalFileRooms = new ComboBox();
            this.label45 = new Label();
            this.cbCentralOrLocal = new ComboBox();
            this.cbCentralFileRooms = new ComboBox();
            this.label44 = new Label();
            this.tcBinder = new TabControl();
            this.tpAddBinder = new TabPage();
            this.groupBox3 = new GroupBox();
            this.chkUseTemplate = new CheckBox();
            this.lblAddBinderTemplateName = new Label();
            this.btnAddBinderTemplate = new Button();
            this.label20 = new Label();
            this.cbAddBinderClients = new ComboBox();
            this.cbAddBinderLeadPartner = new ComboBox();
            this.label18 = new Label();
            this.dtpAddBinderDueDate = new DateTimePicker();
            this.label17 = new Label();
            this.btnAddBinder = new Button();
            this.cbAddBinderPeriod = new ComboBox();
            this.cbAddBinderPeriodType = new ComboBox();
            this.dtpAddBinderEndingDate = new DateTimePicker();
            this.dtpAddBinderBeginningDate = new DateTimePicker();
            this.dtpAddBinderYearEndDate = new DateTimePicker();
            this.cbAddBinderBinderType = new ComboBox();
            this.label23 = new Label();
            this.label24 = new Label();
            this.label25 = new Label();
            this.label26 = new Label();
            this.label27 = new Label();
            this.txtAddBinderChargeCode = new TextBox();
            this.label28 = new Label();
            this.label29 = new Label();
            this.txtAddBinderDescription = new TextBox();
            this.label31 = new Label();
            this.txtAddBinderName = new TextBox();
            this.label32 = new Label();
            this.txtAddBinderIndex = new TextBox();
            this.label33 = new Label();
            this.tpBulkAddBinder = new TabPage();
            this.tpGetBinders = new TabPage();
            this.label3 = new Label();
            this.cbGetBinder = new ComboBox();
            this.gvGetBinders = new DataGridView();
            this.label30 = new Label();
            this.cbClients = new ComboBox();
            this.tpListAllBinders = new TabPage();
            this.gvBinders = new DataGridView();
            this.tpUpdateBinder = new TabPage();
            this.groupBox2 = new GroupBox();
            this.cbUpdateBinderLeadPartner = new ComboBox();
            this.label19 = new Label();
            this.dtpUpdateBinderDueDate = new DateTimePicker();
            this.label16 = new Label();
            this.btnUpdateBinder = new Button();
            this.dtpUpdateBinderDocumentCompletionDate = new DateTimePicker();
            this.cbUpdateBinderPeriod = new ComboBox();
            this.cbUpdateBinderPeriodType = new ComboBox();
            this.dtpUpdateBinderDateOfReport = new DateTimePicker();
            this.dtpUpdateBinderRetentionPeriodEndDate = new DateTimePicker();
            this.dtpUpdateBinderReportReleaseDate = new DateTimePicker();
            this.dtpUpdateBinderEndingDate = new DateTimePicker();
            this.dtpUpdateBinderBeginningDate = new DateTimePicker();
            this.chkUpdateBinderRetentionPeriodEndDate = new CheckBox();
            this.chkUpdateBinderDcdOverridden = new CheckBox();
            this.dtpUpdateBinderYearEndDate = new DateTimePicker();
            this.cbUpdateBinderBinderType = new ComboBox();
            this.labl32 = new Label();
            this.label21 = new Label();
            this.label10 = new Label();
            this.label11 = new Label();
            this.label12 = new Label();
            this.label13 = new Label();
            this.label14 = new Label();
            this.label15 = new Label();
            this.label9 = new Label();
            this.txtUpdateBinderChargeCode = new TextBox();
            this.label8 = new Label();
            this.label7 = new Label();
            this.txtUpdateBinderDescription = new TextBox();
            this.label6 = new Label();
            this.txtUpdateBinderName = new TextBox();
            this.label5 = new Label();
            this.txtUpdateBinderIndex = new TextBox();
            this.label50 = new Label();
            this.label4 = new Label();
            this.cbUpdateBinder = new ComboBox();
            this.tpAssignStaff = new TabPage();
            this.groupBox4 = new GroupBox();
            this.btnUnAssignStaff = new Button();
            this.btnAssignStaff = new Button();
            this.lvAssignedBinderStaff = new ListView();
            this.tvAssignStaff = new TreeView();
            this.label22 = new Label();
            this.cbAssignBinderStaffBinders = new ComboBox();
            this.tpAssignTeam = new TabPage();
            this.groupBox5 = new GroupBox();
            this.btnUnAssignTeams = new Button();
            this.btnAssignTeams = new Button();
            this.lvAssignedBinderTeams = new ListView();
            this.tvAssignTeams = new TreeView();
            this.label34 = new Label();
            this.cbAssignBinderTeamsBinders = new ComboBox();
            this.btnBulkAddBinders = new Button();
            this.gvBulkAddBinders = new DataGridView();
            this.btnOpenBinderDataFile = new Button();
            this.label35 = new Label();
            this.cbBulkAddBinderClients = new ComboBox();
            this.groupBox1.SuspendLayout();
            this.tcBinder.SuspendLayout();
            this.tpAddBinder.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tpBulkAddBinder.SuspendLayout();
            this.tpGetBinders.SuspendLayout();
            ((ISupportInitialize)(this.gvGetBinders)).BeginInit();
            this.tpListAllBinders.SuspendLayout();
            ((ISupportInitialize)(this.gvBinders)).BeginInit();
            this.tpUpdateBinder.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tpAssignStaff.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tpAssignTeam.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((ISupportInitialize)(this.gvBulkAddBinders)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.btnLogin);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtPassword);
            this.groupBox1.Controls.Add(this.txtUserName);
            this.groupBox1.Controls.Add(this.label49);
            this.groupBox1.Controls.Add(this.cbLocalFileRooms);
            this.groupBox1.Controls.Add(this.label45);
            this.groupBox1.Controls.Add(this.cbCentralOrLocal);
            this.groupBox1.Controls.Add(this.cbCentralFileRooms);
            this.groupBox1.Controls.Add(this.label44);
            this.groupBox1.Location = new Point(13, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(859, 97);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Login";
            // 
            // btnLogin
            // 
            this.btnLogin.Location = new Point(572, 22);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new Size(75, 23);
            this.btnLogin.TabIndex = 15;
            this.btnLogin.Text = "Login";
            this.btnLogin.UseVisualStyleBackColor = true;
            this.btnLogin.Click += new EventHandler(this.btnLogin_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(387, 27);
            this.label2.Name = "label2";
            this.label2.Size = new Size(56, 13);
            this.label2.TabIndex = 14;
            this.label2.Text = "Password:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(211, 27);
            this.label1.Name = "label1";
            this.label1.Size = new Size(63, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "User Name:";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new Point(449, 24);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new Size(100, 20);
            this.txtPassword.TabIndex = 12;
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new Point(276, 24);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new Size(100, 20);
            this.txtUserName.TabIndex = 11;
            this.txtUserName.KeyPress += new KeyPressEventHandler(this.txtUserName_KeyPress);
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new Point(670, 65);
            this.label49.Name = "label49";
            this.label49.Size = new Size(57, 13);
            this.label49.TabIndex = 10;
            this.label49.Text = "File Room:";
            // 
            // cbLocalFileRooms
            // 
            this.cbLocalFileRooms.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbLocalFileRooms.Enabled = false;
            this.cbLocalFileRooms.FormattingEnabled = true;
            this.cbLocalFileRooms.Location = new Point(156, 61);
            this.cbLocalFileRooms.Name = "cbLocalFileRooms";
            this.cbLocalFileRooms.Size = new Size(194, 21);
            this.cbLocalFileRooms.TabIndex = 9;
            this.cbLocalFileRooms.DropDownClosed += new EventHandler(this.cbLocalFileRooms_DropDownClosed);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new Point(64, 64);
            this.label45.Name = "label45";
            this.label45.Size = new Size(86, 13);
            this.label45.TabIndex = 8;
            this.label45.Text = "Local File Room:";
            // 
            // cbCentralOrLocal
            // 
            this.cbCentralOrLocal.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbCentralOrLocal.Enabled = false;
            this.cbCentralOrLocal.FormattingEnabled = true;
            this.cbCentralOrLocal.Items.AddRange(new object[] {
            "Central",
            "Local"});
            this.cbCentralOrLocal.Location = new Point(733, 62);
            this.cbCentralOrLocal.Name = "cbCentralOrLocal";
            this.cbCentralOrLocal.Size = new Size(62, 21);
            this.cbCentralOrLocal.TabIndex = 7;
            this.cbCentralOrLocal.DropDownClosed += new EventHandler(this.cbCentralOrLocal_DropDownClosed);
            // 
            // cbCentralFileRooms
            // 
            this.cbCentralFileRooms.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbCentralFileRooms.Enabled = false;
            this.cbCentralFileRooms.FormattingEnabled = true;
            this.cbCentralFileRooms.Location = new Point(462, 61);
            this.cbCentralFileRooms.Name = "cbCentralFileRooms";
            this.cbCentralFileRooms.Size = new Size(194, 21);
            this.cbCentralFileRooms.TabIndex = 6;
            this.cbCentralFileRooms.DropDownClosed += new EventHandler(this.cbCentralFileRooms_DropDownClosed);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new Point(363, 65);
            this.label44.Name = "label44";
            this.label44.Size = new Size(93, 13);
            this.label44.TabIndex = 5;
            this.label44.Text = "Central File Room:";
            // 
            // tcBinder
            // 
            this.tcBinder.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.tcBinder.Controls.Add(this.tpAddBinder);
            this.tcBinder.Controls.Add(this.tpBulkAddBinder);
            this.tcBinder.Controls.Add(this.tpGetBinders);
            this.tcBinder.Controls.Add(this.tpListAllBinders);
            this.tcBinder.Controls.Add(this.tpUpdateBinder);
            this.tcBinder.Controls.Add(this.tpAssignStaff);
            this.tcBinder.Controls.Add(this.tpAssignTeam);
            this.tcBinder.Location = new Point(13, 129);
            this.tcBinder.Name = "tcBinder";
            this.tcBinder.SelectedIndex = 0;
            this.tcBinder.Size = new Size(859, 369);
            this.tcBinder.TabIndex = 3;
            // 
            // tpAddBinder
            // 
            this.tpAddBinder.Controls.Add(this.groupBox3);
            this.tpAddBinder.Location = new Point(4, 22);
            this.tpAddBinder.Name = "tpAddBinder";
            this.tpAddBinder.Padding = new Padding(3);
            this.tpAddBinder.Size = new Size(851, 343);
            this.tpAddBinder.TabIndex = 0;
            this.tpAddBinder.Text = "Add Binder";
            this.tpAddBinder.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.chkUseTemplate);
            this.groupBox3.Controls.Add(this.lblAddBinderTemplateName);
            this.groupBox3.Controls.Add(this.btnAddBinderTemplate);
            this.groupBox3.Controls.Add(this.label20);
            this.groupBox3.Controls.Add(this.cbAddBinderClients);
            this.groupBox3.Controls.Add(this.cbAddBinderLeadPartner);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.dtpAddBinderDueDate);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.btnAddBinder);
            this.groupBox3.Controls.Add(this.cbAddBinderPeriod);
            this.groupBox3.Controls.Add(this.cbAddBinderPeriodType);
            this.groupBox3.Controls.Add(this.dtpAddBinderEndingDate);
            this.groupBox3.Controls.Add(this.dtpAddBinderBeginningDate);
            this.groupBox3.Controls.Add(this.dtpAddBinderYearEndDate);
            this.groupBox3.Controls.Add(this.cbAddBinderBinderType);
            this.groupBox3.Controls.Add(this.label23);
            this.groupBox3.Controls.Add(this.label24);
            this.groupBox3.Controls.Add(this.label25);
            this.groupBox3.Controls.Add(this.label26);
            this.groupBox3.Controls.Add(this.label27);
            this.groupBox3.Controls.Add(this.txtAddBinderChargeCode);
            this.groupBox3.Controls.Add(this.label28);
            this.groupBox3.Controls.Add(this.label29);
            this.groupBox3.Controls.Add(this.txtAddBinderDescription);
            this.groupBox3.Controls.Add(this.label31);
            this.groupBox3.Controls.Add(this.txtAddBinderName);
            this.groupBox3.Controls.Add(this.label32);
            this.groupBox3.Controls.Add(this.txtAddBinderIndex);
            this.groupBox3.Controls.Add(this.label33);
            this.groupBox3.Location = new Point(14, 64);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(823, 265);
            this.groupBox3.TabIndex = 17;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Binder Information";
            // 
            // chkUseTemplate
            // 
            this.chkUseTemplate.AutoSize = true;
            this.chkUseTemplate.Location = new Point(395, 191);
            this.chkUseTemplate.Name = "chkUseTemplate";
            this.chkUseTemplate.Size = new Size(92, 17);
            this.chkUseTemplate.TabIndex = 171;
            this.chkUseTemplate.Text = "Use Template";
            this.chkUseTemplate.UseVisualStyleBackColor = true;
            this.chkUseTemplate.CheckedChanged += new EventHandler(this.chkUseTemplate_CheckedChanged);
            // 
            // lblAddBinderTemplateName
            // 
            this.lblAddBinderTemplateName.AutoSize = true;
            this.lblAddBinderTemplateName.Location = new Point(574, 192);
            this.lblAddBinderTemplateName.Name = "lblAddBinderTemplateName";
            this.lblAddBinderTemplateName.Size = new Size(107, 13);
            this.lblAddBinderTemplateName.TabIndex = 170;
            this.lblAddBinderTemplateName.Text = "No template selected";
            // 
            // btnAddBinderTemplate
            // 
            this.btnAddBinderTemplate.Enabled = false;
            this.btnAddBinderTemplate.Location = new Point(493, 187);
            this.btnAddBinderTemplate.Name = "btnAddBinderTemplate";
            this.btnAddBinderTemplate.Size = new Size(75, 23);
            this.btnAddBinderTemplate.TabIndex = 169;
            this.btnAddBinderTemplate.Text = "Browse";
            this.btnAddBinderTemplate.UseVisualStyleBackColor = true;
            this.btnAddBinderTemplate.Click += new EventHandler(this.btnAddBinderTemplate_Click);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new Point(451, 163);
            this.label20.Name = "label20";
            this.label20.Size = new Size(36, 13);
            this.label20.TabIndex = 167;
            this.label20.Text = "Client:";
            // 
            // cbAddBinderClients
            // 
            this.cbAddBinderClients.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbAddBinderClients.FormattingEnabled = true;
            this.cbAddBinderClients.Location = new Point(494, 160);
            this.cbAddBinderClients.Name = "cbAddBinderClients";
            this.cbAddBinderClients.Size = new Size(200, 21);
            this.cbAddBinderClients.TabIndex = 166;
            this.cbAddBinderClients.DropDownClosed += new EventHandler(this.cbAddBinderClients_DropDownClosed);
            // 
            // cbAddBinderLeadPartner
            // 
            this.cbAddBinderLeadPartner.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbAddBinderLeadPartner.FormattingEnabled = true;
            this.cbAddBinderLeadPartner.Location = new Point(494, 133);
            this.cbAddBinderLeadPartner.Name = "cbAddBinderLeadPartner";
            this.cbAddBinderLeadPartner.Size = new Size(200, 21);
            this.cbAddBinderLeadPartner.TabIndex = 165;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new Point(416, 136);
            this.label18.Name = "label18";
            this.label18.Size = new Size(71, 13);
            this.label18.TabIndex = 161;
            this.label18.Text = "Lead Partner:";
            // 
            // dtpAddBinderDueDate
            // 
            this.dtpAddBinderDueDate.Location = new Point(494, 107);
            this.dtpAddBinderDueDate.Name = "dtpAddBinderDueDate";
            this.dtpAddBinderDueDate.Size = new Size(200, 20);
            this.dtpAddBinderDueDate.TabIndex = 160;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new Point(431, 108);
            this.label17.Name = "label17";
            this.label17.Size = new Size(56, 13);
            this.label17.TabIndex = 159;
            this.label17.Text = "Due Date:";
            // 
            // btnAddBinder
            // 
            this.btnAddBinder.Enabled = false;
            this.btnAddBinder.Location = new Point(374, 232);
            this.btnAddBinder.Name = "btnAddBinder";
            this.btnAddBinder.Size = new Size(75, 23);
            this.btnAddBinder.TabIndex = 158;
            this.btnAddBinder.Text = "Add";
            this.btnAddBinder.UseVisualStyleBackColor = true;
            this.btnAddBinder.Click += new EventHandler(this.btnAddBinder_Click);
            // 
            // cbAddBinderPeriod
            // 
            this.cbAddBinderPeriod.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbAddBinderPeriod.FormattingEnabled = true;
            this.cbAddBinderPeriod.Location = new Point(122, 186);
            this.cbAddBinderPeriod.Name = "cbAddBinderPeriod";
            this.cbAddBinderPeriod.Size = new Size(200, 21);
            this.cbAddBinderPeriod.TabIndex = 156;
            this.cbAddBinderPeriod.DropDownClosed += new EventHandler(this.cbAddBinderPeriod_DropDownClosed);
            // 
            // cbAddBinderPeriodType
            // 
            this.cbAddBinderPeriodType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbAddBinderPeriodType.FormattingEnabled = true;
            this.cbAddBinderPeriodType.Location = new Point(122, 159);
            this.cbAddBinderPeriodType.Name = "cbAddBinderPeriodType";
            this.cbAddBinderPeriodType.Size = new Size(200, 21);
            this.cbAddBinderPeriodType.TabIndex = 155;
            this.cbAddBinderPeriodType.SelectedIndexChanged += new EventHandler(this.cbAddBinderPeriodType_SelectedIndexChanged);
            this.cbAddBinderPeriodType.DropDownClosed += new EventHandler(this.cbAddBinderPeriodType_DropDownClosed);
            // 
            // dtpAddBinderEndingDate
            // 
            this.dtpAddBinderEndingDate.Location = new Point(494, 55);
            this.dtpAddBinderEndingDate.Name = "dtpAddBinderEndingDate";
            this.dtpAddBinderEndingDate.Size = new Size(200, 20);
            this.dtpAddBinderEndingDate.TabIndex = 150;
            // 
            // dtpAddBinderBeginningDate
            // 
            this.dtpAddBinderBeginningDate.Location = new Point(494, 29);
            this.dtpAddBinderBeginningDate.Name = "dtpAddBinderBeginningDate";
            this.dtpAddBinderBeginningDate.Size = new Size(200, 20);
            this.dtpAddBinderBeginningDate.TabIndex = 149;
            // 
            // dtpAddBinderYearEndDate
            // 
            this.dtpAddBinderYearEndDate.Location = new Point(494, 81);
            this.dtpAddBinderYearEndDate.Name = "dtpAddBinderYearEndDate";
            this.dtpAddBinderYearEndDate.Size = new Size(200, 20);
            this.dtpAddBinderYearEndDate.TabIndex = 146;
            // 
            // cbAddBinderBinderType
            // 
            this.cbAddBinderBinderType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbAddBinderBinderType.FormattingEnabled = true;
            this.cbAddBinderBinderType.Location = new Point(122, 107);
            this.cbAddBinderBinderType.Name = "cbAddBinderBinderType";
            this.cbAddBinderBinderType.Size = new Size(200, 21);
            this.cbAddBinderBinderType.TabIndex = 145;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new Point(418, 58);
            this.label23.Name = "label23";
            this.label23.Size = new Size(69, 13);
            this.label23.TabIndex = 127;
            this.label23.Text = "Ending Date:";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new Point(404, 29);
            this.label24.Name = "label24";
            this.label24.Size = new Size(83, 13);
            this.label24.TabIndex = 125;
            this.label24.Text = "Beginning Date:";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new Point(76, 190);
            this.label25.Name = "label25";
            this.label25.Size = new Size(40, 13);
            this.label25.TabIndex = 123;
            this.label25.Text = "Period:";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new Point(49, 163);
            this.label26.Name = "label26";
            this.label26.Size = new Size(67, 13);
            this.label26.TabIndex = 121;
            this.label26.Text = "Period Type:";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new Point(407, 84);
            this.label27.Name = "label27";
            this.label27.Size = new Size(80, 13);
            this.label27.TabIndex = 119;
            this.label27.Text = "Year End Date:";
            // 
            // txtAddBinderChargeCode
            // 
            this.txtAddBinderChargeCode.Location = new Point(122, 133);
            this.txtAddBinderChargeCode.MaxLength = 64;
            this.txtAddBinderChargeCode.Name = "txtAddBinderChargeCode";
            this.txtAddBinderChargeCode.Size = new Size(200, 20);
            this.txtAddBinderChargeCode.TabIndex = 118;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new Point(44, 136);
            this.label28.Name = "label28";
            this.label28.Size = new Size(72, 13);
            this.label28.TabIndex = 117;
            this.label28.Text = "Charge Code:";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new Point(49, 110);
            this.label29.Name = "label29";
            this.label29.Size = new Size(67, 13);
            this.label29.TabIndex = 115;
            this.label29.Text = "Binder Type:";
            // 
            // txtAddBinderDescription
            // 
            this.txtAddBinderDescription.Location = new Point(122, 81);
            this.txtAddBinderDescription.MaxLength = 64;
            this.txtAddBinderDescription.Name = "txtAddBinderDescription";
            this.txtAddBinderDescription.Size = new Size(200, 20);
            this.txtAddBinderDescription.TabIndex = 114;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new Point(53, 84);
            this.label31.Name = "label31";
            this.label31.Size = new Size(63, 13);
            this.label31.TabIndex = 113;
            this.label31.Text = "Description:";
            // 
            // txtAddBinderName
            // 
            this.txtAddBinderName.Location = new Point(122, 55);
            this.txtAddBinderName.MaxLength = 64;
            this.txtAddBinderName.Name = "txtAddBinderName";
            this.txtAddBinderName.Size = new Size(200, 20);
            this.txtAddBinderName.TabIndex = 112;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new Point(78, 58);
            this.label32.Name = "label32";
            this.label32.Size = new Size(38, 13);
            this.label32.TabIndex = 111;
            this.label32.Text = "Name:";
            // 
            // txtAddBinderIndex
            // 
            this.txtAddBinderIndex.Location = new Point(122, 29);
            this.txtAddBinderIndex.MaxLength = 64;
            this.txtAddBinderIndex.Name = "txtAddBinderIndex";
            this.txtAddBinderIndex.Size = new Size(200, 20);
            this.txtAddBinderIndex.TabIndex = 110;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new Point(95, 29);
            this.label33.Name = "label33";
            this.label33.Size = new Size(21, 13);
            this.label33.TabIndex = 109;
            this.label33.Text = "ID:";
            // 
            // tpBulkAddBinder
            // 
            this.tpBulkAddBinder.Controls.Add(this.label35);
            this.tpBulkAddBinder.Controls.Add(this.cbBulkAddBinderClients);
            this.tpBulkAddBinder.Controls.Add(this.btnBulkAddBinders);
            this.tpBulkAddBinder.Controls.Add(this.gvBulkAddBinders);
            this.tpBulkAddBinder.Controls.Add(this.btnOpenBinderDataFile);
            this.tpBulkAddBinder.Location = new Point(4, 22);
            this.tpBulkAddBinder.Name = "tpBulkAddBinder";
            this.tpBulkAddBinder.Padding = new Padding(3);
            this.tpBulkAddBinder.Size = new Size(851, 343);
            this.tpBulkAddBinder.TabIndex = 1;
            this.tpBulkAddBinder.Text = "Bulk Add Binders";
            this.tpBulkAddBinder.UseVisualStyleBackColor = true;
            // 
            // tpGetBinders
            // 
            this.tpGetBinders.Controls.Add(this.label3);
            this.tpGetBinders.Controls.Add(this.cbGetBinder);
            this.tpGetBinders.Controls.Add(this.gvGetBinders);
            this.tpGetBinders.Controls.Add(this.label30);
            this.tpGetBinders.Controls.Add(this.cbClients);
            this.tpGetBinders.Location = new Point(4, 22);
            this.tpGetBinders.Name = "tpGetBinders";
            this.tpGetBinders.Size = new Size(851, 343);
            this.tpGetBinders.TabIndex = 2;
            this.tpGetBinders.Text = "Get Binders";
            this.tpGetBinders.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.Anchor = AnchorStyles.Top;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(146, 33);
            this.label3.Name = "label3";
            this.label3.Size = new Size(40, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "Binder:";
            // 
            // cbGetBinder
            // 
            this.cbGetBinder.Anchor = AnchorStyles.Top;
            this.cbGetBinder.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbGetBinder.FormattingEnabled = true;
            this.cbGetBinder.Location = new Point(192, 30);
            this.cbGetBinder.Name = "cbGetBinder";
            this.cbGetBinder.Size = new Size(197, 21);
            this.cbGetBinder.TabIndex = 11;
            this.cbGetBinder.DropDownClosed += new EventHandler(this.cbGetBinder_DropDownClosed);
            // 
            // gvGetBinders
            // 
            this.gvGetBinders.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.gvGetBinders.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvGetBinders.Location = new Point(18, 75);
            this.gvGetBinders.Name = "gvGetBinders";
            this.gvGetBinders.Size = new Size(816, 251);
            this.gvGetBinders.TabIndex = 10;
            // 
            // label30
            // 
            this.label30.Anchor = AnchorStyles.Top;
            this.label30.AutoSize = true;
            this.label30.Location = new Point(468, 33);
            this.label30.Name = "label30";
            this.label30.Size = new Size(36, 13);
            this.label30.TabIndex = 9;
            this.label30.Text = "Client:";
            // 
            // cbClients
            // 
            this.cbClients.Anchor = AnchorStyles.Top;
            this.cbClients.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbClients.FormattingEnabled = true;
            this.cbClients.Location = new Point(508, 30);
            this.cbClients.Name = "cbClients";
            this.cbClients.Size = new Size(197, 21);
            this.cbClients.TabIndex = 8;
            this.cbClients.DropDownClosed += new EventHandler(this.cbClients_DropDownClosed);
            // 
            // tpListAllBinders
            // 
            this.tpListAllBinders.Controls.Add(this.gvBinders);
            this.tpListAllBinders.Location = new Point(4, 22);
            this.tpListAllBinders.Name = "tpListAllBinders";
            this.tpListAllBinders.Size = new Size(851, 343);
            this.tpListAllBinders.TabIndex = 3;
            this.tpListAllBinders.Text = "List All Binders";
            this.tpListAllBinders.UseVisualStyleBackColor = true;
            // 
            // gvBinders
            // 
            this.gvBinders.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.gvBinders.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvBinders.Location = new Point(17, 19);
            this.gvBinders.Name = "gvBinders";
            this.gvBinders.Size = new Size(816, 308);
            this.gvBinders.TabIndex = 2;
            // 
            // tpUpdateBinder
            // 
            this.tpUpdateBinder.Controls.Add(this.groupBox2);
            this.tpUpdateBinder.Controls.Add(this.label4);
            this.tpUpdateBinder.Controls.Add(this.cbUpdateBinder);
            this.tpUpdateBinder.Location = new Point(4, 22);
            this.tpUpdateBinder.Name = "tpUpdateBinder";
            this.tpUpdateBinder.Size = new Size(851, 343);
            this.tpUpdateBinder.TabIndex = 4;
            this.tpUpdateBinder.Text = "Update Binder";
            this.tpUpdateBinder.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cbUpdateBinderLeadPartner);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.dtpUpdateBinderDueDate);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.btnUpdateBinder);
            this.groupBox2.Controls.Add(this.dtpUpdateBinderDocumentCompletionDate);
            this.groupBox2.Controls.Add(this.cbUpdateBinderPeriod);
            this.groupBox2.Controls.Add(this.cbUpdateBinderPeriodType);
            this.groupBox2.Controls.Add(this.dtpUpdateBinderDateOfReport);
            this.groupBox2.Controls.Add(this.dtpUpdateBinderRetentionPeriodEndDate);
            this.groupBox2.Controls.Add(this.dtpUpdateBinderReportReleaseDate);
            this.groupBox2.Controls.Add(this.dtpUpdateBinderEndingDate);
            this.groupBox2.Controls.Add(this.dtpUpdateBinderBeginningDate);
            this.groupBox2.Controls.Add(this.chkUpdateBinderRetentionPeriodEndDate);
            this.groupBox2.Controls.Add(this.chkUpdateBinderDcdOverridden);
            this.groupBox2.Controls.Add(this.dtpUpdateBinderYearEndDate);
            this.groupBox2.Controls.Add(this.cbUpdateBinderBinderType);
            this.groupBox2.Controls.Add(this.labl32);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.txtUpdateBinderChargeCode);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.txtUpdateBinderDescription);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.txtUpdateBinderName);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.txtUpdateBinderIndex);
            this.groupBox2.Controls.Add(this.label50);
            this.groupBox2.Location = new Point(14, 64);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(823, 265);
            this.groupBox2.TabIndex = 16;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Binder Information";
            // 
            // cbUpdateBinderLeadPartner
            // 
            this.cbUpdateBinderLeadPartner.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbUpdateBinderLeadPartner.FormattingEnabled = true;
            this.cbUpdateBinderLeadPartner.Location = new Point(493, 211);
            this.cbUpdateBinderLeadPartner.Name = "cbUpdateBinderLeadPartner";
            this.cbUpdateBinderLeadPartner.Size = new Size(200, 21);
            this.cbUpdateBinderLeadPartner.TabIndex = 164;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new Point(416, 214);
            this.label19.Name = "label19";
            this.label19.Size = new Size(71, 13);
            this.label19.TabIndex = 163;
            this.label19.Text = "Lead Partner:";
            // 
            // dtpUpdateBinderDueDate
            // 
            this.dtpUpdateBinderDueDate.Location = new Point(122, 213);
            this.dtpUpdateBinderDueDate.Name = "dtpUpdateBinderDueDate";
            this.dtpUpdateBinderDueDate.Size = new Size(200, 20);
            this.dtpUpdateBinderDueDate.TabIndex = 160;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new Point(60, 214);
            this.label16.Name = "label16";
            this.label16.Size = new Size(56, 13);
            this.label16.TabIndex = 159;
            this.label16.Text = "Due Date:";
            // 
            // btnUpdateBinder
            // 
            this.btnUpdateBinder.Enabled = false;
            this.btnUpdateBinder.Location = new Point(374, 232);
            this.btnUpdateBinder.Name = "btnUpdateBinder";
            this.btnUpdateBinder.Size = new Size(75, 23);
            this.btnUpdateBinder.TabIndex = 158;
            this.btnUpdateBinder.Text = "Update";
            this.btnUpdateBinder.UseVisualStyleBackColor = true;
            this.btnUpdateBinder.Click += new EventHandler(this.btnUpdateBinder_Click);
            // 
            // dtpUpdateBinderDocumentCompletionDate
            // 
            this.dtpUpdateBinderDocumentCompletionDate.Enabled = false;
            this.dtpUpdateBinderDocumentCompletionDate.Location = new Point(494, 107);
            this.dtpUpdateBinderDocumentCompletionDate.Name = "dtpUpdateBinderDocumentCompletionDate";
            this.dtpUpdateBinderDocumentCompletionDate.Size = new Size(200, 20);
            this.dtpUpdateBinderDocumentCompletionDate.TabIndex = 157;
            // 
            // cbUpdateBinderPeriod
            // 
            this.cbUpdateBinderPeriod.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbUpdateBinderPeriod.FormattingEnabled = true;
            this.cbUpdateBinderPeriod.Location = new Point(122, 186);
            this.cbUpdateBinderPeriod.Name = "cbUpdateBinderPeriod";
            this.cbUpdateBinderPeriod.Size = new Size(200, 21);
            this.cbUpdateBinderPeriod.TabIndex = 156;
            // 
            // cbUpdateBinderPeriodType
            // 
            this.cbUpdateBinderPeriodType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbUpdateBinderPeriodType.FormattingEnabled = true;
            this.cbUpdateBinderPeriodType.Location = new Point(122, 159);
            this.cbUpdateBinderPeriodType.Name = "cbUpdateBinderPeriodType";
            this.cbUpdateBinderPeriodType.Size = new Size(200, 21);
            this.cbUpdateBinderPeriodType.TabIndex = 155;
            this.cbUpdateBinderPeriodType.SelectedIndexChanged += new EventHandler(this.cbUpdateBinderPeriodType_SelectedIndexChanged);
            this.cbUpdateBinderPeriodType.DropDownClosed += new EventHandler(this.cbUpdateBinderPeriodType_DropDownClosed);
            // 
            // dtpUpdateBinderDateOfReport
            // 
            this.dtpUpdateBinderDateOfReport.Location = new Point(494, 187);
            this.dtpUpdateBinderDateOfReport.Name = "dtpUpdateBinderDateOfReport";
            this.dtpUpdateBinderDateOfReport.Size = new Size(200, 20);
            this.dtpUpdateBinderDateOfReport.TabIndex = 154;
            // 
            // dtpUpdateBinderRetentionPeriodEndDate
            // 
            this.dtpUpdateBinderRetentionPeriodEndDate.Enabled = false;
            this.dtpUpdateBinderRetentionPeriodEndDate.Location = new Point(494, 135);
            this.dtpUpdateBinderRetentionPeriodEndDate.Name = "dtpUpdateBinderRetentionPeriodEndDate";
            this.dtpUpdateBinderRetentionPeriodEndDate.Size = new Size(200, 20);
            this.dtpUpdateBinderRetentionPeriodEndDate.TabIndex = 152;
            // 
            // dtpUpdateBinderReportReleaseDate
            // 
            this.dtpUpdateBinderReportReleaseDate.Location = new Point(494, 161);
            this.dtpUpdateBinderReportReleaseDate.Name = "dtpUpdateBinderReportReleaseDate";
            this.dtpUpdateBinderReportReleaseDate.Size = new Size(200, 20);
            this.dtpUpdateBinderReportReleaseDate.TabIndex = 151;
            // 
            // dtpUpdateBinderEndingDate
            // 
            this.dtpUpdateBinderEndingDate.Location = new Point(494, 55);
            this.dtpUpdateBinderEndingDate.Name = "dtpUpdateBinderEndingDate";
            this.dtpUpdateBinderEndingDate.Size = new Size(200, 20);
            this.dtpUpdateBinderEndingDate.TabIndex = 150;
            // 
            // dtpUpdateBinderBeginningDate
            // 
            this.dtpUpdateBinderBeginningDate.Location = new Point(494, 29);
            this.dtpUpdateBinderBeginningDate.Name = "dtpUpdateBinderBeginningDate";
            this.dtpUpdateBinderBeginningDate.Size = new Size(200, 20);
            this.dtpUpdateBinderBeginningDate.TabIndex = 149;
            // 
            // chkUpdateBinderRetentionPeriodEndDate
            // 
            this.chkUpdateBinderRetentionPeriodEndDate.AutoSize = true;
            this.chkUpdateBinderRetentionPeriodEndDate.Location = new Point(700, 138);
            this.chkUpdateBinderRetentionPeriodEndDate.Name = "chkUpdateBinderRetentionPeriodEndDate";
            this.chkUpdateBinderRetentionPeriodEndDate.Size = new Size(78, 17);
            this.chkUpdateBinderRetentionPeriodEndDate.TabIndex = 148;
            this.chkUpdateBinderRetentionPeriodEndDate.Text = "Overridden";
            this.chkUpdateBinderRetentionPeriodEndDate.UseVisualStyleBackColor = true;
            this.chkUpdateBinderRetentionPeriodEndDate.CheckedChanged += new EventHandler(this.chkUpdateBinderRetentionPeriodEndDate_CheckedChanged);
            // 
            // chkUpdateBinderDcdOverridden
            // 
            this.chkUpdateBinderDcdOverridden.AutoSize = true;
            this.chkUpdateBinderDcdOverridden.Location = new Point(700, 109);
            this.chkUpdateBinderDcdOverridden.Name = "chkUpdateBinderDcdOverridden";
            this.chkUpdateBinderDcdOverridden.Size = new Size(78, 17);
            this.chkUpdateBinderDcdOverridden.TabIndex = 147;
            this.chkUpdateBinderDcdOverridden.Text = "Overridden";
            this.chkUpdateBinderDcdOverridden.UseVisualStyleBackColor = true;
            this.chkUpdateBinderDcdOverridden.CheckedChanged += new EventHandler(this.chkUpdateBinderDcdOverridden_CheckedChanged);
            // 
            // dtpUpdateBinderYearEndDate
            // 
            this.dtpUpdateBinderYearEndDate.Location = new Point(494, 81);
            this.dtpUpdateBinderYearEndDate.Name = "dtpUpdateBinderYearEndDate";
            this.dtpUpdateBinderYearEndDate.Size = new Size(200, 20);
            this.dtpUpdateBinderYearEndDate.TabIndex = 146;
            // 
            // cbUpdateBinderBinderType
            // 
            this.cbUpdateBinderBinderType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbUpdateBinderBinderType.FormattingEnabled = true;
            this.cbUpdateBinderBinderType.Location = new Point(122, 107);
            this.cbUpdateBinderBinderType.Name = "cbUpdateBinderBinderType";
            this.cbUpdateBinderBinderType.Size = new Size(200, 21);
            this.cbUpdateBinderBinderType.TabIndex = 145;
            // 
            // labl32
            // 
            this.labl32.AutoSize = true;
            this.labl32.Location = new Point(406, 188);
            this.labl32.Name = "labl32";
            this.labl32.Size = new Size(82, 13);
            this.labl32.TabIndex = 137;
            this.labl32.Text = "Date Of Report:";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new Point(351, 136);
            this.label21.Name = "label21";
            this.label21.Size = new Size(137, 13);
            this.label21.TabIndex = 133;
            this.label21.Text = "Retention Period End Date:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(348, 109);
            this.label10.Name = "label10";
            this.label10.Size = new Size(140, 13);
            this.label10.TabIndex = 131;
            this.label10.Text = "Document Completion Date:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(378, 164);
            this.label11.Name = "label11";
            this.label11.Size = new Size(110, 13);
            this.label11.TabIndex = 129;
            this.label11.Text = "Report Release Date:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new Point(419, 58);
            this.label12.Name = "label12";
            this.label12.Size = new Size(69, 13);
            this.label12.TabIndex = 127;
            this.label12.Text = "Ending Date:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new Point(405, 29);
            this.label13.Name = "label13";
            this.label13.Size = new Size(83, 13);
            this.label13.TabIndex = 125;
            this.label13.Text = "Beginning Date:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new Point(76, 190);
            this.label14.Name = "label14";
            this.label14.Size = new Size(40, 13);
            this.label14.TabIndex = 123;
            this.label14.Text = "Period:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new Point(49, 163);
            this.label15.Name = "label15";
            this.label15.Size = new Size(67, 13);
            this.label15.TabIndex = 121;
            this.label15.Text = "Period Type:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(408, 84);
            this.label9.Name = "label9";
            this.label9.Size = new Size(80, 13);
            this.label9.TabIndex = 119;
            this.label9.Text = "Year End Date:";
            // 
            // txtUpdateBinderChargeCode
            // 
            this.txtUpdateBinderChargeCode.Location = new Point(122, 133);
            this.txtUpdateBinderChargeCode.MaxLength = 64;
            this.txtUpdateBinderChargeCode.Name = "txtUpdateBinderChargeCode";
            this.txtUpdateBinderChargeCode.Size = new Size(200, 20);
            this.txtUpdateBinderChargeCode.TabIndex = 118;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(44, 136);
            this.label8.Name = "label8";
            this.label8.Size = new Size(72, 13);
            this.label8.TabIndex = 117;
            this.label8.Text = "Charge Code:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(49, 110);
            this.label7.Name = "label7";
            this.label7.Size = new Size(67, 13);
            this.label7.TabIndex = 115;
            this.label7.Text = "Binder Type:";
            // 
            // txtUpdateBinderDescription
            // 
            this.txtUpdateBinderDescription.Location = new Point(122, 81);
            this.txtUpdateBinderDescription.MaxLength = 64;
            this.txtUpdateBinderDescription.Name = "txtUpdateBinderDescription";
            this.txtUpdateBinderDescription.Size = new Size(200, 20);
            this.txtUpdateBinderDescription.TabIndex = 114;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(53, 84);
            this.label6.Name = "label6";
            this.label6.Size = new Size(63, 13);
            this.label6.TabIndex = 113;
            this.label6.Text = "Description:";
            // 
            // txtUpdateBinderName
            // 
            this.txtUpdateBinderName.Location = new Point(122, 55);
            this.txtUpdateBinderName.MaxLength = 64;
            this.txtUpdateBinderName.Name = "txtUpdateBinderName";
            this.txtUpdateBinderName.Size = new Size(200, 20);
            this.txtUpdateBinderName.TabIndex = 112;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(78, 58);
            this.label5.Name = "label5";
            this.label5.Size = new Size(38, 13);
            this.label5.TabIndex = 111;
            this.label5.Text = "Name:";
            // 
            // txtUpdateBinderIndex
            // 
            this.txtUpdateBinderIndex.Location = new Point(122, 29);
            this.txtUpdateBinderIndex.MaxLength = 64;
            this.txtUpdateBinderIndex.Name = "txtUpdateBinderIndex";
            this.txtUpdateBinderIndex.Size = new Size(200, 20);
            this.txtUpdateBinderIndex.TabIndex = 110;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new Point(95, 29);
            this.label50.Name = "label50";
            this.label50.Size = new Size(21, 13);
            this.label50.TabIndex = 109;
            this.label50.Text = "ID:";
            // 
            // label4
            // 
            this.label4.Anchor = AnchorStyles.Top;
            this.label4.AutoSize = true;
            this.label4.Location = new Point(304, 28);
            this.label4.Name = "label4";
            this.label4.Size = new Size(40, 13);
            this.label4.TabIndex = 14;
            this.label4.Text = "Binder:";
            // 
            // cbUpdateBinder
            // 
            this.cbUpdateBinder.Anchor = AnchorStyles.Top;
            this.cbUpdateBinder.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbUpdateBinder.FormattingEnabled = true;
            this.cbUpdateBinder.Location = new Point(350, 25);
            this.cbUpdateBinder.Name = "cbUpdateBinder";
            this.cbUpdateBinder.Size = new Size(197, 21);
            this.cbUpdateBinder.TabIndex = 13;
            this.cbUpdateBinder.DropDownClosed += new EventHandler(this.cbUpdateBinder_DropDownClosed);
            // 
            // tpAssignStaff
            // 
            this.tpAssignStaff.Controls.Add(this.groupBox4);
            this.tpAssignStaff.Controls.Add(this.label22);
            this.tpAssignStaff.Controls.Add(this.cbAssignBinderStaffBinders);
            this.tpAssignStaff.Location = new Point(4, 22);
            this.tpAssignStaff.Name = "tpAssignStaff";
            this.tpAssignStaff.Size = new Size(851, 343);
            this.tpAssignStaff.TabIndex = 5;
            this.tpAssignStaff.Text = "Assign Staff";
            this.tpAssignStaff.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btnUnAssignStaff);
            this.groupBox4.Controls.Add(this.btnAssignStaff);
            this.groupBox4.Controls.Add(this.lvAssignedBinderStaff);
            this.groupBox4.Controls.Add(this.tvAssignStaff);
            this.groupBox4.Location = new Point(14, 64);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(823, 265);
            this.groupBox4.TabIndex = 16;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Assign/Unassign Staff to Binder";
            // 
            // btnUnAssignStaff
            // 
            this.btnUnAssignStaff.Location = new Point(395, 135);
            this.btnUnAssignStaff.Name = "btnUnAssignStaff";
            this.btnUnAssignStaff.Size = new Size(33, 23);
            this.btnUnAssignStaff.TabIndex = 19;
            this.btnUnAssignStaff.Text = "<";
            this.btnUnAssignStaff.UseVisualStyleBackColor = true;
            this.btnUnAssignStaff.Click += new EventHandler(this.btnUnAssignStaff_Click);
            // 
            // btnAssignStaff
            // 
            this.btnAssignStaff.Location = new Point(395, 106);
            this.btnAssignStaff.Name = "btnAssignStaff";
            this.btnAssignStaff.Size = new Size(33, 23);
            this.btnAssignStaff.TabIndex = 17;
            this.btnAssignStaff.Text = ">";
            this.btnAssignStaff.UseVisualStyleBackColor = true;
            this.btnAssignStaff.Click += new EventHandler(this.btnAssignStaff_Click);
            // 
            // lvAssignedBinderStaff
            // 
            this.lvAssignedBinderStaff.CheckBoxes = true;
            this.lvAssignedBinderStaff.GridLines = true;
            this.lvAssignedBinderStaff.Location = new Point(450, 19);
            this.lvAssignedBinderStaff.Name = "lvAssignedBinderStaff";
            this.lvAssignedBinderStaff.Size = new Size(357, 228);
            this.lvAssignedBinderStaff.TabIndex = 16;
            this.lvAssignedBinderStaff.UseCompatibleStateImageBehavior = false;
            this.lvAssignedBinderStaff.ItemChecked += new ItemCheckedEventHandler(this.lvAssignedBinderStaff_ItemChecked);
            // 
            // tvAssignStaff
            // 
            this.tvAssignStaff.CheckBoxes = true;
            this.tvAssignStaff.FullRowSelect = true;
            this.tvAssignStaff.Location = new Point(16, 19);
            this.tvAssignStaff.Name = "tvAssignStaff";
            this.tvAssignStaff.Size = new Size(357, 228);
            this.tvAssignStaff.TabIndex = 15;
            this.tvAssignStaff.AfterCheck += new TreeViewEventHandler(this.tvAssignStaff_AfterCheck);
            // 
            // label22
            // 
            this.label22.Anchor = AnchorStyles.Top;
            this.label22.AutoSize = true;
            this.label22.Location = new Point(304, 33);
            this.label22.Name = "label22";
            this.label22.Size = new Size(40, 13);
            this.label22.TabIndex = 14;
            this.label22.Text = "Binder:";
            // 
            // cbAssignBinderStaffBinders
            // 
            this.cbAssignBinderStaffBinders.Anchor = AnchorStyles.Top;
            this.cbAssignBinderStaffBinders.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbAssignBinderStaffBinders.FormattingEnabled = true;
            this.cbAssignBinderStaffBinders.Location = new Point(350, 30);
            this.cbAssignBinderStaffBinders.Name = "cbAssignBinderStaffBinders";
            this.cbAssignBinderStaffBinders.Size = new Size(197, 21);
            this.cbAssignBinderStaffBinders.TabIndex = 13;
            this.cbAssignBinderStaffBinders.DropDownClosed += new EventHandler(this.cbAssignBinderStaffBinders_DropDownClosed);
            // 
            // tpAssignTeam
            // 
            this.tpAssignTeam.Controls.Add(this.groupBox5);
            this.tpAssignTeam.Controls.Add(this.label34);
            this.tpAssignTeam.Controls.Add(this.cbAssignBinderTeamsBinders);
            this.tpAssignTeam.Location = new Point(4, 22);
            this.tpAssignTeam.Name = "tpAssignTeam";
            this.tpAssignTeam.Size = new Size(851, 343);
            this.tpAssignTeam.TabIndex = 8;
            this.tpAssignTeam.Text = "Assign Team";
            this.tpAssignTeam.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.btnUnAssignTeams);
            this.groupBox5.Controls.Add(this.btnAssignTeams);
            this.groupBox5.Controls.Add(this.lvAssignedBinderTeams);
            this.groupBox5.Controls.Add(this.tvAssignTeams);
            this.groupBox5.Location = new Point(14, 64);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new Size(823, 265);
            this.groupBox5.TabIndex = 19;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Assign/Unassign Teams to Binder";
            // 
            // btnUnAssignTeams
            // 
            this.btnUnAssignTeams.Enabled = false;
            this.btnUnAssignTeams.Location = new Point(395, 135);
            this.btnUnAssignTeams.Name = "btnUnAssignTeams";
            this.btnUnAssignTeams.Size = new Size(33, 23);
            this.btnUnAssignTeams.TabIndex = 19;
            this.btnUnAssignTeams.Text = "<";
            this.btnUnAssignTeams.UseVisualStyleBackColor = true;
            this.btnUnAssignTeams.Click += new EventHandler(this.btnUnAssignTeams_Click);
            // 
            // btnAssignTeams
            // 
            this.btnAssignTeams.Enabled = false;
            this.btnAssignTeams.Location = new Point(395, 106);
            this.btnAssignTeams.Name = "btnAssignTeams";
            this.btnAssignTeams.Size = new Size(33, 23);
            this.btnAssignTeams.TabIndex = 17;
            this.btnAssignTeams.Text = ">";
            this.btnAssignTeams.UseVisualStyleBackColor = true;
            this.btnAssignTeams.Click += new EventHandler(this.btnAssignTeams_Click);
            // 
            // lvAssignedBinderTeams
            // 
            this.lvAssignedBinderTeams.CheckBoxes = true;
            this.lvAssignedBinderTeams.GridLines = true;
            this.lvAssignedBinderTeams.Location = new Point(450, 19);
            this.lvAssignedBinderTeams.Name = "lvAssignedBinderTeams";
            this.lvAssignedBinderTeams.Size = new Size(357, 228);
            this.lvAssignedBinderTeams.TabIndex = 16;
            this.lvAssignedBinderTeams.UseCompatibleStateImageBehavior = false;
            this.lvAssignedBinderTeams.ItemChecked += new ItemCheckedEventHandler(this.lvAssignedBinderTeams_ItemChecked);
            // 
            // tvAssignTeams
            // 
            this.tvAssignTeams.CheckBoxes = true;
            this.tvAssignTeams.FullRowSelect = true;
            this.tvAssignTeams.Location = new Point(16, 19);
            this.tvAssignTeams.Name = "tvAssignTeams";
            this.tvAssignTeams.Size = new Size(357, 228);
            this.tvAssignTeams.TabIndex = 15;
            this.tvAssignTeams.AfterCheck += new TreeViewEventHandler(this.tvAssignTeams_AfterCheck);
            // 
            // label34
            // 
            this.label34.Anchor = AnchorStyles.Top;
            this.label34.AutoSize = true;
            this.label34.Location = new Point(304, 33);
            this.label34.Name = "label34";
            this.label34.Size = new Size(40, 13);
            this.label34.TabIndex = 18;
            this.label34.Text = "Binder:";
            // 
            // cbAssignBinderTeamsBinders
            // 
            this.cbAssignBinderTeamsBinders.Anchor = AnchorStyles.Top;
            this.cbAssignBinderTeamsBinders.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbAssignBinderTeamsBinders.FormattingEnabled = true;
            this.cbAssignBinderTeamsBinders.Location = new Point(350, 30);
            this.cbAssignBinderTeamsBinders.Name = "cbAssignBinderTeamsBinders";
            this.cbAssignBinderTeamsBinders.Size = new Size(197, 21);
            this.cbAssignBinderTeamsBinders.TabIndex = 17;
            this.cbAssignBinderTeamsBinders.DropDownClosed += new EventHandler(this.cbAssignBinderTeamsBinders_DropDownClosed);
            // 
            // btnBulkAddBinders
            // 
            this.btnBulkAddBinders.Enabled = false;
            this.btnBulkAddBinders.Location = new Point(757, 17);
            this.btnBulkAddBinders.Name = "btnBulkAddBinders";
            this.btnBulkAddBinders.Size = new Size(75, 23);
            this.btnBulkAddBinders.TabIndex = 5;
            this.btnBulkAddBinders.Text = "Add";
            this.btnBulkAddBinders.UseVisualStyleBackColor = true;
            this.btnBulkAddBinders.Click += new EventHandler(this.btnBulkAddBinders_Click);
            // 
            // gvBulkAddBinders
            // 
            this.gvBulkAddBinders.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gvBulkAddBinders.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvBulkAddBinders.Location = new Point(18, 59);
            this.gvBulkAddBinders.Name = "gvBulkAddBinders";
            this.gvBulkAddBinders.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gvBulkAddBinders.Size = new Size(814, 267);
            this.gvBulkAddBinders.TabIndex = 4;
            // 
            // btnOpenBinderDataFile
            // 
            this.btnOpenBinderDataFile.Location = new Point(18, 17);
            this.btnOpenBinderDataFile.Name = "btnOpenBinderDataFile";
            this.btnOpenBinderDataFile.Size = new Size(75, 23);
            this.btnOpenBinderDataFile.TabIndex = 3;
            this.btnOpenBinderDataFile.Text = "Open File";
            this.btnOpenBinderDataFile.UseVisualStyleBackColor = true;
            this.btnOpenBinderDataFile.Click += new EventHandler(this.btnOpenBinderDataFile_Click);
            // 
            // label35
            // 
            this.label35.Anchor = AnchorStyles.Top;
            this.label35.AutoSize = true;
            this.label35.Location = new Point(307, 22);
            this.label35.Name = "label35";
            this.label35.Size = new Size(36, 13);
            this.label35.TabIndex = 11;
            this.label35.Text = "Client:";
            // 
            // cbBulkAddBinderClients
            // 
            this.cbBulkAddBinderClients.Anchor = AnchorStyles.Top;
            this.cbBulkAddBinderClients.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbBulkAddBinderClients.FormattingEnabled = true;
            this.cbBulkAddBinderClients.Location = new Point(347, 19);
            this.cbBulkAddBinderClients.Name = "cbBulkAddBinderClients";
            this.cbBulkAddBinderClients.Size = new Size(197, 21);
            this.cbBulkAddBinderClients.TabIndex = 10;
            this.cbBulkAddBinderClients.DropDownClosed += new EventHandler(this.cbBulkAddBinderClients_DropDownClosed);
            // 
            // FrmMain
            // 
            this.AcceptButton = this.btnLogin;
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(884, 510);
            this.Controls.Add(this.tcBinder);
            this.Controls.Add(this.groupBox1);
            this.Name = "FrmMain";
            this.Text = "Engagement Binder API";
            this.Load += new EventHandler(this.FrmMain_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tcBinder.ResumeLayout(false);
            this.tpAddBinder.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tpBulkAddBinder.ResumeLayout(false);
            this.tpBulkAddBinder.PerformLayout();
            this.tpGetBinders.ResumeLayout(false);
            this.tpGetBinders.PerformLayout();
            ((ISupportInitialize)(this.gvGetBinders)).EndInit();
            this.tpListAllBinders.ResumeLayout(false);
            ((ISupportInitialize)(this.gvBinders)).EndInit();
            this.tpUpdateBinder.ResumeLayout(false);
            this.tpUpdateBinder.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tpAssignStaff.ResumeLayout(false);
            this.tpAssignStaff.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.tpAssignTeam.ResumeLayout(false);
            this.tpAssignTeam.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            ((ISupportInitialize)(this.gvBulkAddBinders)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
