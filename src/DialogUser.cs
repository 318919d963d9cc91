/*
 * A WinForms dialog for editing one user record, exposing trimmed control values through
 * properties. The constructor builds the controls, restyles the buttons and fills the group list
 * from the user_groups table. Accepting runs its checks in a fixed order: name, username, username
 * uniqueness against users, group, then confirmation of an empty password. Only after all of these
 * pass does it set DialogResult to OK. The Active and Administrator check boxes refuse to be
 * unchecked for the signed-in user, or for the last active administrator, querying the database on
 * each uncheck.
 */
using MySql.Data.MySqlClient;
using Dalritor.Data;
using Dalritor.Theme;
using System;
using System.Windows.Forms;

namespace Dalritor;

public class DialogUser : FormBaseEx
{
    private System.ComponentModel.IContainer components;
    private TextBox nameTextBox;
    private TextBox usernameTextBox;
    private TextBox passwordTextBox;
    private CheckBox activeCheckBox;
    private ComboBox userGroupComboBox;
    private TextBox codeTextBox;
    private TextBox specializationTextBox;
    private TextBox phoneTextBox;
    private TextBox emailTextBox;
    private TextBox addressTextBox;
    private CheckBox providerCheckBox;
    private Label nameLabel;
    private Label usernameLabel;
    private Label passwordLabel;
    private Label userGroupLabel;
    private Label codeLabel;
    private Label specializationLabel;
    private Label phoneLabel;
    private Label emailLabel;
    private Label addressLabel;
    private Button acceptButton;
    private Button cancelButton;
    private CheckBox administratorCheckBox;
    private GroupBox generalGroupBox;
    private ToolTip toolTip;
    private HelpProvider helpProvider;

    /// <summary>
    /// Zero or less means no stored row: the three status queries return false, and the username
    /// check reports a clash with any existing row.
    /// </summary>
    public int UserId { get; set; }
        
    public string FullName { get { return nameTextBox.Text.Trim(); } set { nameTextBox.Text = value; } }
    public string UserName { get { return usernameTextBox.Text.Trim(); } set { usernameTextBox.Text = value; } }
    /// <summary>
    /// Unlike the other text properties, this one is not trimmed, so leading and trailing spaces
    /// stay part of the password.
    /// </summary>
    public string Password { get { return passwordTextBox.Text; } set { passwordTextBox.Text = value; } }
    /// <summary>
    /// The getter returns 0 when nothing is selected. The setter leaves the selection unchanged if
    /// no loaded group has the id, so the groups must already be loaded.
    /// </summary>
    public int UserGroupId
    {
        get
        {
            UserGroup selectedItem = userGroupComboBox.SelectedItem as UserGroup;
            return selectedItem != null ? selectedItem.Id : 0;
        }
        set
        {
            // The cast holds because LoadUserGroups is the only place items are added, and it adds
            // only UserGroup objects.
            foreach (UserGroup item in userGroupComboBox.Items)
            {
                if (item.Id == value)
                {
                    userGroupComboBox.SelectedItem = item;
                    break;
                }
            }
        }
    }
    public string Code { get { return codeTextBox.Text.Trim(); } set { codeTextBox.Text = value; } }
    public string Specialization { get { return specializationTextBox.Text.Trim(); } set { specializationTextBox.Text = value; } }
    public string Phone { get { return phoneTextBox.Text.Trim(); } set { phoneTextBox.Text = value; } }
    public string Email { get { return emailTextBox.Text.Trim(); } set { emailTextBox.Text = value; } }
    public string Address { get { return addressTextBox.Text.Trim(); } set { addressTextBox.Text = value; } }
    public bool Provider { get { return providerCheckBox.Checked; } set { providerCheckBox.Checked = value; } }
    public bool Active { get { return activeCheckBox.Checked; } set { activeCheckBox.Checked = value; } }
    public bool Administrator { get { return administratorCheckBox.Checked; } set { administratorCheckBox.Checked = value; } }
        
    public DialogUser()
    {
        InitializeComponent();
        // This must come after InitializeComponent, which sets FixedDialog; otherwise the designer
        // values would overwrite these.
        Image = null;
        FormBorderStyle = FormBorderStyle.Sizable;
        MinimumSize = new System.Drawing.Size(540, 530);

        DialogChrome.Pillify(acceptButton, isPrimary: true);
        DialogChrome.Pillify(cancelButton, isPrimary: false);
            
        // The groups are loaded here so that the UserGroupId setter can find a matching item as
        // soon as the dialog exists.
        LoadUserGroups();
    }

    private void LoadUserGroups()
    {
        // The list is cleared first so that a repeat call does not add duplicates.
        userGroupComboBox.Items.Clear();
        try
        {
            using (MySqlConnection connection = Database.Connection)
            {
                using (MySqlCommand cmd = connection.CreateCommand())
                {
                    cmd.CommandText = "SELECT * FROM `user_groups` ORDER BY `description`";
                    using (MySqlDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                            userGroupComboBox.Items.Add(new UserGroup((int)reader["id"], (string)reader["description"]));
                    }
                }
            }
        }
        catch (Exception ex)
        {
            // After an error, the list keeps whatever rows were read before the failure, and the
            // first of them is still selected below.
            Error(ex.Message);
        }

        // An empty list leaves SelectedItem null, which later makes the accept handler stop with
        // the group error.
        if (userGroupComboBox.Items.Count > 0)
            userGroupComboBox.SelectedIndex = 0;
    }

    /// <summary>
    /// Any exception from the lookup counts the name as available, with otheruser left empty, so a
    /// database failure does not block saving.
    /// </summary>
    private bool IsUsernameAvailable(string username, out string otheruser)
    {
        otheruser = "";

        try
        {
            return IsUsernameAvailableCore(username, ref otheruser);
        }
        catch
        {
            return true;
        }
    }

    /// <summary>
    /// Only the first matching row is read. For example, editing user 7 whose row has id 7 returns
    /// true, while a new user (UserId 0) gets false plus that row's name.
    /// </summary>
    private bool IsUsernameAvailableCore(string username, ref string otheruser)
    {
        using (MySqlConnection connection = Database.Connection)
        {
            using (MySqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandText = "SELECT `id`, `name` FROM `users` WHERE `username` = ?username";
                cmd.Parameters.Add("?username", MySqlDbType.String).Value = username;
                using (MySqlDataReader reader = cmd.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        if ((int)reader["id"] == UserId)
                            return true;

                        otheruser = (string)reader["name"];
                        return false;
                    }
                }
            }
        }

        return true;
    }
        
    /// <summary>
    /// Each failed check shows its message on the offending control and returns, leaving the dialog
    /// open. The uniqueness query runs only after both names are non-empty.
    /// </summary>
    private void acceptButton_Click(object sender, EventArgs e)
    {
        if (string.IsNullOrEmpty(FullName))
        {
            Error(Strings.user_name_not_specified, nameTextBox);
            return;
        }
            
        if (string.IsNullOrEmpty(UserName))
        {
            Error(Strings.user_username_not_specified, usernameTextBox);
            return;
        }
            
        string otheruser;
        if (!IsUsernameAvailable(UserName, out otheruser))
        {
            Error(string.Format(Strings.user_username_taken, otheruser), usernameTextBox);
            return;
        }
            
        if (userGroupComboBox.SelectedItem as UserGroup == null)
        {
            Error(Strings.user_group_not_specified, userGroupComboBox);
            return;
        }
            
        // A non-empty password skips the prompt. Otherwise any answer except No accepts, and No is
        // the default button, so Enter on the prompt keeps the dialog open.
        if (!string.IsNullOrEmpty(Password) || MessageBox.Show(Strings.user_no_password_confirmation, Strings.user, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.No)
            DialogResult = DialogResult.OK;
    }
        
    /// <summary>
    /// Returns false for an unsaved user (UserId 0 or less) or when no row has this id.
    /// </summary>
    private bool IsAdministrator(MySqlConnection connection)
    {
        if (UserId > 0)
        {
            using (MySqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandText = "SELECT `administrator` FROM `users` WHERE `id` = ?userId";
                cmd.Parameters.Add("?userId", MySqlDbType.Int32).Value = UserId;
                object value = cmd.ExecuteScalar();
                if (value != null)
                    return (bool)value;
            }
        }
        return false;
    }

    private bool IsActive(MySqlConnection connection)
    {
        if (UserId > 0)
        {
            using (MySqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandText = "SELECT `active` FROM `users` WHERE `id` = ?userId";
                cmd.Parameters.Add("?userId", MySqlDbType.Int32).Value = UserId;
                object value = cmd.ExecuteScalar();
                if (value != null)
                    return (bool)value;
            }
        }
        return false;
    }

    /// <summary>
    /// This counts every active administrator, not just this user. Callers first require this user
    /// to be active and an administrator, so a count of 1 means this user is that one.
    /// </summary>
    private bool IsOnlyAdministrator(MySqlConnection connection)
    {
        if (UserId > 0)
        {
            using (MySqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandText = "SELECT COUNT(`id`) FROM `users` WHERE `administrator` = 1 AND `active` = 1";
                return Convert.ToInt32(cmd.ExecuteScalar()) == 1;
            }
        }
        return false;
    }

    /// <summary>
    /// Setting Checked in code also raises this event, so assigning Administrator = false runs the
    /// same checks. Checking the box again just below re-enters this handler and returns at once.
    /// </summary>
    private void administratorCheckBox_CheckedChanged(object sender, EventArgs e)
    {
        if (administratorCheckBox.Checked)
            return;

        // The self check runs before any database call, so it still applies when the database is
        // unreachable; otherwise the exception is swallowed and the uncheck stands.
        if (UserId == Program.User.Id)
        {
            Error(Strings.user_unable_to_demote_self, administratorCheckBox);
            administratorCheckBox.Checked = true;
            return;
        }

        try
        {
            using (MySqlConnection connection = Database.Connection)
            {
                // The && stops at the first false result, so the count query runs only for a
                // stored active administrator. All three queries share one connection.
                if (IsActive(connection) && IsAdministrator(connection) && IsOnlyAdministrator(connection))
                {
                    Error(Strings.user_unable_to_demote, administratorCheckBox);
                    administratorCheckBox.Checked = true;
                }
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// This mirrors the administrator handler, with the same guard order and the same silent
    /// handling of database errors.
    /// </summary>
    private void activeCheckBox_CheckedChanged(object sender, EventArgs e)
    {
        if (activeCheckBox.Checked)
            return;

        // This runs before any database call, so the signed-in user cannot deactivate themselves
        // even when the database is unreachable.
        if (UserId == Program.User.Id)
        {
            Error(Strings.user_unable_to_deactivate_self, activeCheckBox);
            activeCheckBox.Checked = true;
            return;
        }

        try
        {
            using (MySqlConnection connection = Database.Connection)
            {
                if (IsActive(connection) && IsAdministrator(connection) && IsOnlyAdministrator(connection))
                {
                    Error(Strings.user_unable_to_deactivate, activeCheckBox);
                    activeCheckBox.Checked = true;
                }
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// The components container holds the tool tip, so disposing it releases that tool tip along
    /// with the form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
            components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// Text, layout, help and tool tips all come from the form's resources. activeCheckBox is set
    /// to checked before its handler is attached, so new users start active without triggering the
    /// guard.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DialogUser));
        this.nameLabel = new System.Windows.Forms.Label();
        this.usernameLabel = new System.Windows.Forms.Label();
        this.passwordLabel = new System.Windows.Forms.Label();
        this.userGroupLabel = new System.Windows.Forms.Label();
        this.codeLabel = new System.Windows.Forms.Label();
        this.specializationLabel = new System.Windows.Forms.Label();
        this.phoneLabel = new System.Windows.Forms.Label();
        this.emailLabel = new System.Windows.Forms.Label();
        this.addressLabel = new System.Windows.Forms.Label();
        this.nameTextBox = new System.Windows.Forms.TextBox();
        this.usernameTextBox = new System.Windows.Forms.TextBox();
        this.passwordTextBox = new System.Windows.Forms.TextBox();
        this.activeCheckBox = new System.Windows.Forms.CheckBox();
        this.userGroupComboBox = new System.Windows.Forms.ComboBox();
        this.codeTextBox = new System.Windows.Forms.TextBox();
        this.specializationTextBox = new System.Windows.Forms.TextBox();
        this.phoneTextBox = new System.Windows.Forms.TextBox();
        this.emailTextBox = new System.Windows.Forms.TextBox();
        this.addressTextBox = new System.Windows.Forms.TextBox();
        this.providerCheckBox = new System.Windows.Forms.CheckBox();
        this.acceptButton = new System.Windows.Forms.Button();
        this.cancelButton = new System.Windows.Forms.Button();
        this.administratorCheckBox = new System.Windows.Forms.CheckBox();
        this.generalGroupBox = new System.Windows.Forms.GroupBox();
        this.toolTip = new System.Windows.Forms.ToolTip(this.components);
        this.helpProvider = new System.Windows.Forms.HelpProvider();
        this.generalGroupBox.SuspendLayout();
        this.SuspendLayout();
        // 
        // nameLabel
        // 
        resources.ApplyResources(this.nameLabel, "nameLabel");
        this.helpProvider.SetHelpKeyword(this.nameLabel, resources.GetString("nameLabel.HelpKeyword"));
        this.helpProvider.SetHelpNavigator(this.nameLabel, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("nameLabel.HelpNavigator"))));
        this.helpProvider.SetHelpString(this.nameLabel, resources.GetString("nameLabel.HelpString"));
        this.nameLabel.Name = "nameLabel";
        this.helpProvider.SetShowHelp(this.nameLabel, ((bool)(resources.GetObject("nameLabel.ShowHelp"))));
        this.toolTip.SetToolTip(this.nameLabel, resources.GetString("nameLabel.ToolTip"));
        // 
        // usernameLabel
        // 
        resources.ApplyResources(this.usernameLabel, "usernameLabel");
        this.helpProvider.SetHelpKeyword(this.usernameLabel, resources.GetString("usernameLabel.HelpKeyword"));
        this.helpProvider.SetHelpNavigator(this.usernameLabel, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("usernameLabel.HelpNavigator"))));
        this.helpProvider.SetHelpString(this.usernameLabel, resources.GetString("usernameLabel.HelpString"));
        this.usernameLabel.Name = "usernameLabel";
        this.helpProvider.SetShowHelp(this.usernameLabel, ((bool)(resources.GetObject("usernameLabel.ShowHelp"))));
        this.toolTip.SetToolTip(this.usernameLabel, resources.GetString("usernameLabel.ToolTip"));
        // 
        // passwordLabel
        // 
        resources.ApplyResources(this.passwordLabel, "passwordLabel");
        this.helpProvider.SetHelpKeyword(this.passwordLabel, resources.GetString("passwordLabel.HelpKeyword"));
        this.helpProvider.SetHelpNavigator(this.passwordLabel, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("passwordLabel.HelpNavigator"))));
        this.helpProvider.SetHelpString(this.passwordLabel, resources.GetString("passwordLabel.HelpString"));
        this.passwordLabel.Name = "passwordLabel";
        this.helpProvider.SetShowHelp(this.passwordLabel, ((bool)(resources.GetObject("passwordLabel.ShowHelp"))));
        this.toolTip.SetToolTip(this.passwordLabel, resources.GetString("passwordLabel.ToolTip"));
        // 
        // userGroupLabel
        // 
        resources.ApplyResources(this.userGroupLabel, "userGroupLabel");
        this.helpProvider.SetHelpKeyword(this.userGroupLabel, resources.GetString("userGroupLabel.HelpKeyword"));
        this.helpProvider.SetHelpNavigator(this.userGroupLabel, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("userGroupLabel.HelpNavigator"))));
        this.helpProvider.SetHelpString(this.userGroupLabel, resources.GetString("userGroupLabel.HelpString"));
        this.userGroupLabel.Name = "userGroupLabel";
        this.helpProvider.SetShowHelp(this.userGroupLabel, ((bool)(resources.GetObject("userGroupLabel.ShowHelp"))));
        this.toolTip.SetToolTip(this.userGroupLabel, resources.GetString("userGroupLabel.ToolTip"));
        // 
        // codeLabel
        // 
        resources.ApplyResources(this.codeLabel, "codeLabel");
        this.helpProvider.SetHelpKeyword(this.codeLabel, resources.GetString("codeLabel.HelpKeyword"));
        this.helpProvider.SetHelpNavigator(this.codeLabel, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("codeLabel.HelpNavigator"))));
        this.helpProvider.SetHelpString(this.codeLabel, resources.GetString("codeLabel.HelpString"));
        this.codeLabel.Name = "codeLabel";
        this.helpProvider.SetShowHelp(this.codeLabel, ((bool)(resources.GetObject("codeLabel.ShowHelp"))));
        this.toolTip.SetToolTip(this.codeLabel, resources.GetString("codeLabel.ToolTip"));
        // 
        // specializationLabel
        // 
        resources.ApplyResources(this.specializationLabel, "specializationLabel");
        this.helpProvider.SetHelpKeyword(this.specializationLabel, resources.GetString("specializationLabel.HelpKeyword"));
        this.helpProvider.SetHelpNavigator(this.specializationLabel, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("specializationLabel.HelpNavigator"))));
        this.helpProvider.SetHelpString(this.specializationLabel, resources.GetString("specializationLabel.HelpString"));
        this.specializationLabel.Name = "specializationLabel";
        this.helpProvider.SetShowHelp(this.specializationLabel, ((bool)(resources.GetObject("specializationLabel.ShowHelp"))));
        this.toolTip.SetToolTip(this.specializationLabel, resources.GetString("specializationLabel.ToolTip"));
        // 
        // phoneLabel
        // 
        resources.ApplyResources(this.phoneLabel, "phoneLabel");
        this.helpProvider.SetHelpKeyword(this.phoneLabel, resources.GetString("phoneLabel.HelpKeyword"));
        this.helpProvider.SetHelpNavigator(this.phoneLabel, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("phoneLabel.HelpNavigator"))));
        this.helpProvider.SetHelpString(this.phoneLabel, resources.GetString("phoneLabel.HelpString"));
        this.phoneLabel.Name = "phoneLabel";
        this.helpProvider.SetShowHelp(this.phoneLabel, ((bool)(resources.GetObject("phoneLabel.ShowHelp"))));
        this.toolTip.SetToolTip(this.phoneLabel, resources.GetString("phoneLabel.ToolTip"));
        // 
        // emailLabel
        // 
        resources.ApplyResources(this.emailLabel, "emailLabel");
        this.helpProvider.SetHelpKeyword(this.emailLabel, resources.GetString("emailLabel.HelpKeyword"));
        this.helpProvider.SetHelpNavigator(this.emailLabel, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("emailLabel.HelpNavigator"))));
        this.helpProvider.SetHelpString(this.emailLabel, resources.GetString("emailLabel.HelpString"));
        this.emailLabel.Name = "emailLabel";
        this.helpProvider.SetShowHelp(this.emailLabel, ((bool)(resources.GetObject("emailLabel.ShowHelp"))));
        this.toolTip.SetToolTip(this.emailLabel, resources.GetString("emailLabel.ToolTip"));
        // 
        // addressLabel
        // 
        resources.ApplyResources(this.addressLabel, "addressLabel");
        this.helpProvider.SetHelpKeyword(this.addressLabel, resources.GetString("addressLabel.HelpKeyword"));
        this.helpProvider.SetHelpNavigator(this.addressLabel, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("addressLabel.HelpNavigator"))));
        this.helpProvider.SetHelpString(this.addressLabel, resources.GetString("addressLabel.HelpString"));
        this.addressLabel.Name = "addressLabel";
        this.helpProvider.SetShowHelp(this.addressLabel, ((bool)(resources.GetObject("addressLabel.ShowHelp"))));
        this.toolTip.SetToolTip(this.addressLabel, resources.GetString("addressLabel.ToolTip"));
        // 
        // nameTextBox
        // 
        resources.ApplyResources(this.nameTextBox, "nameTextBox");
        this.helpProvider.SetHelpKeyword(this.nameTextBox, resources.GetString("nameTextBox.HelpKeyword"));
        this.helpProvider.SetHelpNavigator(this.nameTextBox, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("nameTextBox.HelpNavigator"))));
        this.helpProvider.SetHelpString(this.nameTextBox, resources.GetString("nameTextBox.HelpString"));
        this.nameTextBox.Name = "nameTextBox";
        this.helpProvider.SetShowHelp(this.nameTextBox, ((bool)(resources.GetObject("nameTextBox.ShowHelp"))));
        this.toolTip.SetToolTip(this.nameTextBox, resources.GetString("nameTextBox.ToolTip"));
        // 
        // usernameTextBox
        // 
        resources.ApplyResources(this.usernameTextBox, "usernameTextBox");
        this.helpProvider.SetHelpKeyword(this.usernameTextBox, resources.GetString("usernameTextBox.HelpKeyword"));
        this.helpProvider.SetHelpNavigator(this.usernameTextBox, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("usernameTextBox.HelpNavigator"))));
        this.helpProvider.SetHelpString(this.usernameTextBox, resources.GetString("usernameTextBox.HelpString"));
        this.usernameTextBox.Name = "usernameTextBox";
        this.helpProvider.SetShowHelp(this.usernameTextBox, ((bool)(resources.GetObject("usernameTextBox.ShowHelp"))));
        this.toolTip.SetToolTip(this.usernameTextBox, resources.GetString("usernameTextBox.ToolTip"));
        // 
        // passwordTextBox
        // 
        resources.ApplyResources(this.passwordTextBox, "passwordTextBox");
        this.helpProvider.SetHelpKeyword(this.passwordTextBox, resources.GetString("passwordTextBox.HelpKeyword"));
        this.helpProvider.SetHelpNavigator(this.passwordTextBox, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("passwordTextBox.HelpNavigator"))));
        this.helpProvider.SetHelpString(this.passwordTextBox, resources.GetString("passwordTextBox.HelpString"));
        this.passwordTextBox.Name = "passwordTextBox";
        this.helpProvider.SetShowHelp(this.passwordTextBox, ((bool)(resources.GetObject("passwordTextBox.ShowHelp"))));
        this.toolTip.SetToolTip(this.passwordTextBox, resources.GetString("passwordTextBox.ToolTip"));
        this.passwordTextBox.UseSystemPasswordChar = true;
        // 
        // activeCheckBox
        // 
        resources.ApplyResources(this.activeCheckBox, "activeCheckBox");
        this.activeCheckBox.Checked = true;
        this.activeCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
        this.helpProvider.SetHelpKeyword(this.activeCheckBox, resources.GetString("activeCheckBox.HelpKeyword"));
        this.helpProvider.SetHelpNavigator(this.activeCheckBox, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("activeCheckBox.HelpNavigator"))));
        this.helpProvider.SetHelpString(this.activeCheckBox, resources.GetString("activeCheckBox.HelpString"));
        this.activeCheckBox.Name = "activeCheckBox";
        this.helpProvider.SetShowHelp(this.activeCheckBox, ((bool)(resources.GetObject("activeCheckBox.ShowHelp"))));
        this.toolTip.SetToolTip(this.activeCheckBox, resources.GetString("activeCheckBox.ToolTip"));
        this.activeCheckBox.UseVisualStyleBackColor = true;
        this.activeCheckBox.CheckedChanged += new System.EventHandler(this.activeCheckBox_CheckedChanged);
        // 
        // userGroupComboBox
        // 
        resources.ApplyResources(this.userGroupComboBox, "userGroupComboBox");
        this.userGroupComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.userGroupComboBox.FormattingEnabled = true;
        this.helpProvider.SetHelpKeyword(this.userGroupComboBox, resources.GetString("userGroupComboBox.HelpKeyword"));
        this.helpProvider.SetHelpNavigator(this.userGroupComboBox, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("userGroupComboBox.HelpNavigator"))));
        this.helpProvider.SetHelpString(this.userGroupComboBox, resources.GetString("userGroupComboBox.HelpString"));
        this.userGroupComboBox.Name = "userGroupComboBox";
        this.helpProvider.SetShowHelp(this.userGroupComboBox, ((bool)(resources.GetObject("userGroupComboBox.ShowHelp"))));
        this.toolTip.SetToolTip(this.userGroupComboBox, resources.GetString("userGroupComboBox.ToolTip"));
        // 
        // codeTextBox
        // 
        resources.ApplyResources(this.codeTextBox, "codeTextBox");
        this.helpProvider.SetHelpKeyword(this.codeTextBox, resources.GetString("codeTextBox.HelpKeyword"));
        this.helpProvider.SetHelpNavigator(this.codeTextBox, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("codeTextBox.HelpNavigator"))));
        this.helpProvider.SetHelpString(this.codeTextBox, resources.GetString("codeTextBox.HelpString"));
        this.codeTextBox.Name = "codeTextBox";
        this.helpProvider.SetShowHelp(this.codeTextBox, ((bool)(resources.GetObject("codeTextBox.ShowHelp"))));
        this.toolTip.SetToolTip(this.codeTextBox, resources.GetString("codeTextBox.ToolTip"));
        // 
        // specializationTextBox
        // 
        resources.ApplyResources(this.specializationTextBox, "specializationTextBox");
        this.helpProvider.SetHelpKeyword(this.specializationTextBox, resources.GetString("specializationTextBox.HelpKeyword"));
        this.helpProvider.SetHelpNavigator(this.specializationTextBox, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("specializationTextBox.HelpNavigator"))));
        this.helpProvider.SetHelpString(this.specializationTextBox, resources.GetString("specializationTextBox.HelpString"));
        this.specializationTextBox.Name = "specializationTextBox";
        this.helpProvider.SetShowHelp(this.specializationTextBox, ((bool)(resources.GetObject("specializationTextBox.ShowHelp"))));
        this.toolTip.SetToolTip(this.specializationTextBox, resources.GetString("specializationTextBox.ToolTip"));
        // 
        // phoneTextBox
        // 
        resources.ApplyResources(this.phoneTextBox, "phoneTextBox");
        this.helpProvider.SetHelpKeyword(this.phoneTextBox, resources.GetString("phoneTextBox.HelpKeyword"));
        this.helpProvider.SetHelpNavigator(this.phoneTextBox, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("phoneTextBox.HelpNavigator"))));
        this.helpProvider.SetHelpString(this.phoneTextBox, resources.GetString("phoneTextBox.HelpString"));
        this.phoneTextBox.Name = "phoneTextBox";
        this.helpProvider.SetShowHelp(this.phoneTextBox, ((bool)(resources.GetObject("phoneTextBox.ShowHelp"))));
        this.toolTip.SetToolTip(this.phoneTextBox, resources.GetString("phoneTextBox.ToolTip"));
        // 
        // emailTextBox
        // 
        resources.ApplyResources(this.emailTextBox, "emailTextBox");
        this.helpProvider.SetHelpKeyword(this.emailTextBox, resources.GetString("emailTextBox.HelpKeyword"));
        this.helpProvider.SetHelpNavigator(this.emailTextBox, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("emailTextBox.HelpNavigator"))));
        this.helpProvider.SetHelpString(this.emailTextBox, resources.GetString("emailTextBox.HelpString"));
        this.emailTextBox.Name = "emailTextBox";
        this.helpProvider.SetShowHelp(this.emailTextBox, ((bool)(resources.GetObject("emailTextBox.ShowHelp"))));
        this.toolTip.SetToolTip(this.emailTextBox, resources.GetString("emailTextBox.ToolTip"));
        // 
        // addressTextBox
        // 
        resources.ApplyResources(this.addressTextBox, "addressTextBox");
        this.helpProvider.SetHelpKeyword(this.addressTextBox, resources.GetString("addressTextBox.HelpKeyword"));
        this.helpProvider.SetHelpNavigator(this.addressTextBox, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("addressTextBox.HelpNavigator"))));
        this.helpProvider.SetHelpString(this.addressTextBox, resources.GetString("addressTextBox.HelpString"));
        this.addressTextBox.Name = "addressTextBox";
        this.helpProvider.SetShowHelp(this.addressTextBox, ((bool)(resources.GetObject("addressTextBox.ShowHelp"))));
        this.toolTip.SetToolTip(this.addressTextBox, resources.GetString("addressTextBox.ToolTip"));
        // 
        // providerCheckBox
        // 
        resources.ApplyResources(this.providerCheckBox, "providerCheckBox");
        this.helpProvider.SetHelpKeyword(this.providerCheckBox, resources.GetString("providerCheckBox.HelpKeyword"));
        this.helpProvider.SetHelpNavigator(this.providerCheckBox, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("providerCheckBox.HelpNavigator"))));
        this.helpProvider.SetHelpString(this.providerCheckBox, resources.GetString("providerCheckBox.HelpString"));
        this.providerCheckBox.Name = "providerCheckBox";
        this.helpProvider.SetShowHelp(this.providerCheckBox, ((bool)(resources.GetObject("providerCheckBox.ShowHelp"))));
        this.toolTip.SetToolTip(this.providerCheckBox, resources.GetString("providerCheckBox.ToolTip"));
        this.providerCheckBox.UseVisualStyleBackColor = true;
        // 
        // acceptButton
        // 
        resources.ApplyResources(this.acceptButton, "acceptButton");
        this.helpProvider.SetHelpKeyword(this.acceptButton, resources.GetString("acceptButton.HelpKeyword"));
        this.helpProvider.SetHelpNavigator(this.acceptButton, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("acceptButton.HelpNavigator"))));
        this.helpProvider.SetHelpString(this.acceptButton, resources.GetString("acceptButton.HelpString"));
        this.acceptButton.Name = "acceptButton";
        this.helpProvider.SetShowHelp(this.acceptButton, ((bool)(resources.GetObject("acceptButton.ShowHelp"))));
        this.toolTip.SetToolTip(this.acceptButton, resources.GetString("acceptButton.ToolTip"));
        this.acceptButton.Click += new System.EventHandler(this.acceptButton_Click);
        // 
        // cancelButton
        // 
        resources.ApplyResources(this.cancelButton, "cancelButton");
        this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.helpProvider.SetHelpKeyword(this.cancelButton, resources.GetString("cancelButton.HelpKeyword"));
        this.helpProvider.SetHelpNavigator(this.cancelButton, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("cancelButton.HelpNavigator"))));
        this.helpProvider.SetHelpString(this.cancelButton, resources.GetString("cancelButton.HelpString"));
        this.cancelButton.Name = "cancelButton";
        this.helpProvider.SetShowHelp(this.cancelButton, ((bool)(resources.GetObject("cancelButton.ShowHelp"))));
        this.toolTip.SetToolTip(this.cancelButton, resources.GetString("cancelButton.ToolTip"));
        // 
        // administratorCheckBox
        // 
        resources.ApplyResources(this.administratorCheckBox, "administratorCheckBox");
        this.helpProvider.SetHelpKeyword(this.administratorCheckBox, resources.GetString("administratorCheckBox.HelpKeyword"));
        this.helpProvider.SetHelpNavigator(this.administratorCheckBox, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("administratorCheckBox.HelpNavigator"))));
        this.helpProvider.SetHelpString(this.administratorCheckBox, resources.GetString("administratorCheckBox.HelpString"));
        this.administratorCheckBox.Name = "administratorCheckBox";
        this.helpProvider.SetShowHelp(this.administratorCheckBox, ((bool)(resources.GetObject("administratorCheckBox.ShowHelp"))));
        this.toolTip.SetToolTip(this.administratorCheckBox, resources.GetString("administratorCheckBox.ToolTip"));
        this.administratorCheckBox.UseVisualStyleBackColor = true;
        this.administratorCheckBox.CheckedChanged += new System.EventHandler(this.administratorCheckBox_CheckedChanged);
        // 
        // generalGroupBox
        // 
        resources.ApplyResources(this.generalGroupBox, "generalGroupBox");
        this.generalGroupBox.Controls.Add(this.nameTextBox);
        this.generalGroupBox.Controls.Add(this.providerCheckBox);
        this.generalGroupBox.Controls.Add(this.usernameTextBox);
        this.generalGroupBox.Controls.Add(this.administratorCheckBox);
        this.generalGroupBox.Controls.Add(this.passwordTextBox);
        this.generalGroupBox.Controls.Add(this.activeCheckBox);
        this.generalGroupBox.Controls.Add(this.nameLabel);
        this.generalGroupBox.Controls.Add(this.usernameLabel);
        this.generalGroupBox.Controls.Add(this.passwordLabel);
        this.generalGroupBox.Controls.Add(this.userGroupComboBox);
        this.generalGroupBox.Controls.Add(this.userGroupLabel);
        this.generalGroupBox.Controls.Add(this.addressLabel);
        this.generalGroupBox.Controls.Add(this.codeLabel);
        this.generalGroupBox.Controls.Add(this.emailLabel);
        this.generalGroupBox.Controls.Add(this.codeTextBox);
        this.generalGroupBox.Controls.Add(this.addressTextBox);
        this.generalGroupBox.Controls.Add(this.specializationLabel);
        this.generalGroupBox.Controls.Add(this.emailTextBox);
        this.generalGroupBox.Controls.Add(this.specializationTextBox);
        this.generalGroupBox.Controls.Add(this.phoneLabel);
        this.generalGroupBox.Controls.Add(this.phoneTextBox);
        this.helpProvider.SetHelpKeyword(this.generalGroupBox, resources.GetString("generalGroupBox.HelpKeyword"));
        this.helpProvider.SetHelpNavigator(this.generalGroupBox, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("generalGroupBox.HelpNavigator"))));
        this.helpProvider.SetHelpString(this.generalGroupBox, resources.GetString("generalGroupBox.HelpString"));
        this.generalGroupBox.Name = "generalGroupBox";
        this.helpProvider.SetShowHelp(this.generalGroupBox, ((bool)(resources.GetObject("generalGroupBox.ShowHelp"))));
        this.generalGroupBox.TabStop = false;
        this.toolTip.SetToolTip(this.generalGroupBox, resources.GetString("generalGroupBox.ToolTip"));
        // 
        // helpProvider
        // 
        resources.ApplyResources(this.helpProvider, "helpProvider");
        // 
        // DialogUser
        // 
        this.AcceptButton = this.acceptButton;
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.CancelButton = this.cancelButton;
        this.Controls.Add(this.generalGroupBox);
        this.Controls.Add(this.cancelButton);
        this.Controls.Add(this.acceptButton);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.HelpButton = true;
        this.helpProvider.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
        this.helpProvider.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
        this.helpProvider.SetHelpString(this, resources.GetString("$this.HelpString"));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "DialogUser";
        this.helpProvider.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.toolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
        this.generalGroupBox.ResumeLayout(false);
        this.generalGroupBox.PerformLayout();
        this.ResumeLayout(false);

    }

    /// <summary>
    /// ToString returns the description, so the combo box shows descriptions while UserGroupId
    /// works with Id.
    /// </summary>
    private class UserGroup
    {
        public int Id { get; }
        public string Description { get; }

        public UserGroup(int id, string description)
        {
            Id = id;
            Description = description;
        }

        public override string ToString()
        {
            return Description;
        }
    }
}
