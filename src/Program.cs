/*
 * Runs a Windows Forms desktop program: Main opens a maximized main window whose options menu
 * shows a modal dialog for serial connection settings. The dialog reads the current port, baud
 * rate and display period from the static AppConfig getters when it is built, and writes them back
 * through AppConfig.Apply on OK or Apply. AppConfig therefore carries the only state the two forms
 * share, and it lasts for the life of the process. ByteBlobs turns looked-up Base64 text into byte
 * arrays when its type is first initialized and parses integers with the invariant culture.
 * ReadingRecord is a plain field holder, and ResourceText lazily builds one cached
 * ResourceManager.
 */
using System; using System.Collections.Generic; using System.Drawing; using System.Drawing.Imaging;
using System.IO; using System.IO.Ports; using System.Reflection; using System.Diagnostics; using System.Linq;
using System.Net; using System.Runtime.InteropServices; using System.Text; using Microsoft.Win32; using System.Threading; using System.Threading.Tasks;
using System.Windows.Forms; using System.ComponentModel; using System.Globalization; using System.Media; using System.Resources;
using System.Security.Principal; using System.CodeDom.Compiler; using System.Runtime.CompilerServices;

/// <summary>
/// Static settings store shared by the forms. Its initializers run once, on first access to the
/// type, before any getter or Apply call.
/// </summary>
public static class AppConfig
{
    static string lastValue;

    /// <summary>
    /// Eleven Japanese status labels, in a fixed order. Any code that indexes this array depends on
    /// that order. The field is public and not readonly, so callers can change its entries.
    /// </summary>
    public static string[] labels = new string[]
    {
        "自主緊急離着陸中",
        "自動緊急離着陸中",
        "指定地点GPS接近中",
        "目標追跡中",
        "目標地点GPS接近中",
        "方位回頭中",
        "指定距離直進中",
        "指定高度GPS上昇中",
        "高度維持GPS追跡中",
        "指定高度GPS降下中",
        "方向維持中"
    };

    public static int[] indexes = new int[]
    {
        0, 1, 2, 3, 4, 5, 6, 7, 8, 9
    };

    /// <summary>
    /// Decoded during type initialization. If the looked-up text is not valid Base64,
    /// FormatException is thrown there, and the first use of AppConfig fails with
    /// TypeInitializationException.
    /// </summary>
    public static byte[] keyBytes = ByteBlobs.DecodeBytes(LookupTables.GetText(-1266835239));

    static string bluetoothHeaderShortName = "bluetooth";

    /// <summary>
    /// Defaults until Apply is called: frequency 1, an empty port name and 38400 baud. These are
    /// the values OptionsForm preselects on its first opening.
    /// </summary>
    static int settingFrequency = 1;
    static string settingPortName = "";
    static int settingBaudRate = 38400;
    static string background = "null";

    static Font fontBig = new Font("MS UI Gothic", 16.2f, FontStyle.Bold);
    static Font fontSmall = new Font("MS UI Gothic", 13.8f, FontStyle.Bold);

    static int settingDigits = 10;

    static string settingTemplate = "config1.txt";

    static string settingTemplateCustomized = "config2.txt";

    public static string GetPortName()
    {
        return settingPortName;
    }

    public static int GetBaudRate()
    {
        return settingBaudRate;
    }

    /// <summary>
    /// Returned as a string so that OptionsForm can pass it straight to
    /// periodComboBox.SelectedItem, whose items are strings. For example, the default 1 becomes
    /// "1", which matches the first item.
    /// </summary>
    public static string GetFrequency()
    {
        return settingFrequency.ToString();
    }

    // 接続オプションを保存します。
    public static void Apply(string portName, int baudRate, int frequency)
    {
        // Values are stored exactly as given, with no range check. An unselected combo box in
        // OptionsForm arrives here as an empty port name or as 0.
        settingPortName = portName;
        settingBaudRate = baudRate;
        settingFrequency = frequency;
    }
}

static class Program
{
    /// <summary>
    /// Windows Forms needs a single-threaded apartment for its UI thread, clipboard and common
    /// dialogs.
    /// </summary>
    [STAThread]
    static void Main()
    {
        Application.EnableVisualStyles();
        // Must run before the first window is created, or it throws InvalidOperationException.
        // That is why it comes before the MainForm constructor runs.
        Application.SetCompatibleTextRenderingDefault(false);
        // Blocks until MainForm closes, and then Main returns and the process ends.
        Application.Run(new MainForm());
    }
}

public sealed partial class MainForm : Form
{

    bool showConnectForm = false;
    bool aborted = false;
    bool isOnAndShow = false;

    bool isFirst;

    Stopwatch myStopwatch = Stopwatch.StartNew();
    List<ReadingRecord> dataList1 = new List<ReadingRecord>();
    List<ReadingRecord> dataList2 = new List<ReadingRecord>();
    StringBuilder data1 = new StringBuilder();

    string latLon4 = string.Empty;
    int count1 = 1;
    int baudRateIndex = 1;

    List<System.Windows.Forms.Panel> panelList = new List<System.Windows.Forms.Panel>();

    string buffer2 = string.Empty;
    string buffer3 = string.Empty;

    byte[] byteBuffer = new byte[256];

    float factor = 1.0f;

    char[] delimiterChars = { '\r', '\n', ' ' };
    char[] delimiterChars2 = { '|' };

    /// <summary>
    /// Filled from LookupTables while the field initializers run, which happens before the
    /// constructor body and InitializeComponents.
    /// </summary>
    string[] statuses1 = new string[]
    {
                            LookupTables.GetText(7211),
                            LookupTables.GetText(7225),
                            LookupTables.GetText(7230),
                            LookupTables.GetText(7257),
                            LookupTables.GetText(7276),
                            LookupTables.GetText(7297),
                            LookupTables.GetText(7323),
                            LookupTables.GetText(7324),
                            LookupTables.GetText(7348),
                            LookupTables.GetText(7382),
                            LookupTables.GetText(7397),
                            LookupTables.GetText(7416),
                            LookupTables.GetText(7441),
                            LookupTables.GetText(-1266834613),
                            LookupTables.GetText(7452),
                            LookupTables.GetText(-1266834607),
                            LookupTables.GetText(7460)
    };

    string[] displayValues = new string[]
    {
                            "0.0",
                            LookupTables.GetText(7923),
                            LookupTables.GetText(7946),
                            LookupTables.GetText(7959),
                            LookupTables.GetText(7961),
                            LookupTables.GetText(7982),
                            LookupTables.GetText(8019),
                            LookupTables.GetText(8040),
                            LookupTables.GetText(8052)
    };

    List<string[]> arrList1 = new List<string[]>();
    List<string> arrList2 = new List<string>();

    System.Windows.Forms.Timer displayUpdateTimer;
    System.Windows.Forms.Label missionStatusLabel;
    System.Windows.Forms.Panel missionStatusPanel;
    System.Windows.Forms.Panel missionConsumedEnergyPanel;
    System.Windows.Forms.Panel mainPanel;
    System.Windows.Forms.Label missionConsumedEnergyLabel;
    System.IO.Ports.SerialPort serialPort;
    System.Windows.Forms.MenuStrip menuStrip;
    System.Windows.Forms.ToolStripMenuItem optionsMenuItem;
    bool receiving = false;
    bool errorReceiving = false;

    // デバイスの解放に使用します。
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// The form is maximized before it is first shown, so it opens at full screen size.
    /// </summary>
    public MainForm()
    {
        InitializeComponents();
        WindowState = FormWindowState.Maximized;
    }

    // 使用中のリソースをすべてクリーンアップします。
    protected override void Dispose(bool disposing)
    {
        // components owns the timer and the serial port, because both were constructed with the
        // container. Disposing it disposes them, and SerialPort.Dispose closes the port if it is
        // open. Child controls are disposed by base.Dispose through the Controls collection.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponents()
    {
        // The container must exist before the timer and serial port, since both register
        // themselves with it in their constructors.
        this.components = new System.ComponentModel.Container();
        this.displayUpdateTimer = new System.Windows.Forms.Timer(this.components);
        this.serialPort = new System.IO.Ports.SerialPort(this.components);
        this.menuStrip = new System.Windows.Forms.MenuStrip();
        this.optionsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.mainPanel = new System.Windows.Forms.Panel();
        this.missionStatusPanel = new System.Windows.Forms.Panel();
        this.missionStatusLabel = new System.Windows.Forms.Label();
        this.missionConsumedEnergyPanel = new System.Windows.Forms.Panel();
        this.missionConsumedEnergyLabel = new System.Windows.Forms.Label();
        this.menuStrip.SuspendLayout();
        this.mainPanel.SuspendLayout();
        this.SuspendLayout();
        // serialPort
        this.serialPort.BaudRate = 38400;
        // menuStrip
        this.menuStrip.Items.Add(this.optionsMenuItem);
        // optionsMenuItem
        this.optionsMenuItem.Text = "オプション(&O)";
        this.optionsMenuItem.Click += new System.EventHandler(this.optionsMenuItem_Click);
        // mainPanel
        this.mainPanel.Controls.Add(this.missionConsumedEnergyPanel);
        // Docking is applied from the highest Controls index down. The status panel, added last,
        // takes the top edge first, and the energy panel stacks below it. Reversing these two Add
        // calls would swap the rows on screen.
        this.mainPanel.Controls.Add(this.missionStatusPanel);
        this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        // missionStatusPanel
        this.missionStatusPanel.Controls.Add(this.missionStatusLabel);
        this.missionStatusPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.missionStatusPanel.Height = 60;
        // missionStatusLabel
        this.missionStatusLabel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.missionStatusLabel.Font = new System.Drawing.Font("MS UI Gothic", 16.2F, System.Drawing.FontStyle.Bold);
        this.missionStatusLabel.Text = "ミッション状態：";
        // missionConsumedEnergyPanel
        this.missionConsumedEnergyPanel.Controls.Add(this.missionConsumedEnergyLabel);
        this.missionConsumedEnergyPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.missionConsumedEnergyPanel.Height = 60;
        // missionConsumedEnergyLabel
        this.missionConsumedEnergyLabel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.missionConsumedEnergyLabel.Font = new System.Drawing.Font("MS UI Gothic", 13.8F, System.Drawing.FontStyle.Bold);
        this.missionConsumedEnergyLabel.Text = "消費エネルギー：";
        // MainForm
        this.Controls.Add(this.mainPanel);
        // The same reverse-order rule applies: the menu strip, added after mainPanel, docks to the
        // top first. mainPanel then fills the space below it instead of sliding under the menu.
        this.Controls.Add(this.menuStrip);
        this.MainMenuStrip = this.menuStrip;
        this.Text = "IxnoTra";
        this.menuStrip.ResumeLayout(false);
        this.mainPanel.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    /// <summary>
    /// Shows the options dialog modally. The using block disposes it once it closes. The dialog
    /// result is ignored, because OptionsForm writes to AppConfig itself. A Cancel after Apply
    /// therefore keeps the applied values.
    /// </summary>
    private void optionsMenuItem_Click(object sender, EventArgs e)
    {
        using (OptionsForm optionsForm = new OptionsForm())
        {
            optionsForm.ShowDialog(this);
        }
    }
}

public static partial class ByteBlobs
{
    /// <summary>
    /// Each initializer decodes its own copy, so no two fields share an array. cipherKey and
    /// hmacKey decode the same lookup entry, as do saltBytes and nonce, so each pair starts with
    /// equal contents. Changing one array does not change the other.
    /// </summary>
    public static byte[] cipherKey = DecodeBytes(LookupTables.GetText(-1266835239));
    public static byte[] initVector = DecodeBytes(LookupTables.GetText(-1266834153));
    public static byte[] saltBytes = DecodeBytes(LookupTables.GetText(-1266834219));
    public static byte[] hmacKey = DecodeBytes(LookupTables.GetText(-1266835239));
    public static byte[] hashSeed = DecodeBytes(LookupTables.GetText(-1266834261));
    public static byte[] pepper = DecodeBytes(LookupTables.GetText(-1266834330));
    public static byte[] nonce = DecodeBytes(LookupTables.GetText(-1266834219));
    public static byte[] checksumSalt = DecodeBytes(LookupTables.GetText(-1266834396));

    /// <summary>
    /// Throws FormatException for text that is not valid Base64 and ArgumentNullException for null.
    /// </summary>
    public static byte[] DecodeBytes(string text)
    {
        return Convert.FromBase64String(text);
    }

    public static int ParseInt(string text)
    {
        // Default integer style: a leading sign and surrounding whitespace are accepted, but not
        // group separators. For example, " -12 " gives -12, "1,000" throws FormatException, and
        // "3000000000" throws OverflowException.
        return int.Parse(text, CultureInfo.InvariantCulture);
    }
}

public sealed partial class OptionsForm : Form
{
    bool isApplied;
    System.ComponentModel.IContainer components;
    System.Windows.Forms.Button okButton;
    System.Windows.Forms.Button cancelButton;
    System.Windows.Forms.GroupBox connectionGroupBox;
    System.Windows.Forms.Button refreshButton;
    System.Windows.Forms.Label portLabel;
    System.Windows.Forms.ComboBox portComboBox;
    System.Windows.Forms.Label modeLabel;
    System.Windows.Forms.ComboBox modeComboBox;
    System.Windows.Forms.Label baudRateLabel;
    System.Windows.Forms.ComboBox baudRateComboBox;
    System.Windows.Forms.Button applyButton;
    System.Windows.Forms.TextBox portNumberTextBox;
    System.Windows.Forms.Label portNumberLabel;
    System.Windows.Forms.Label periodLabel;
    System.Windows.Forms.ComboBox periodComboBox;
    System.Windows.Forms.GroupBox displayGroupBox;
    float dpi = 96f;

    public OptionsForm()
    {
        // Must run first, because every control used below is created there.
        InitializeComponents();
        portComboBox.Items.Clear();
        // Adds 60 entries, the looked-up prefix followed by 1 through 60. Each entry ends in a
        // digit, so none equals the default empty port name.
        for (int n = 1; n < 61; n++)
        {
            portComboBox.Items.Add(LookupTables.GetText(-1266833973) + n);
        }
        // Valid because InitializeComponents adds exactly one mode item.
        modeComboBox.SelectedIndex = 0;
        // SelectedItem only selects a matching item, and the lists hold strings. An unmatched
        // value, such as the default empty port name or a stored baud rate of 0, leaves that list
        // with no selection.
        portComboBox.SelectedItem = AppConfig.GetPortName();
        baudRateComboBox.SelectedItem = AppConfig.GetBaudRate().ToString();
        modeLabel.Visible = true;
        baudRateLabel.Visible = true;
        // When the stored name begins with the looked-up prefix, Replace removes every occurrence
        // of the prefix, not only the leading one, and the rest is shown. Any other name shows a
        // different looked-up text. The box is read-only, so this only displays the value.
        portNumberTextBox.Text = AppConfig.GetPortName().StartsWith(LookupTables.GetText(-1266835384))
            ? AppConfig.GetPortName().Replace(LookupTables.GetText(-1266835384), string.Empty)
            : LookupTables.GetText(-1266833983);
        periodComboBox.SelectedItem = AppConfig.GetFrequency();
    }

    protected override void OnPaint(PaintEventArgs pevent)
    {
        base.OnPaint(pevent);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Controls are placed at fixed pixel coordinates inside a fixed-size dialog. components is
    /// never assigned in this class, so Dispose skips it through its null check.
    /// </summary>
    private void InitializeComponents()
    {
        this.connectionGroupBox = new System.Windows.Forms.GroupBox();
        this.portLabel = new System.Windows.Forms.Label();
        this.portComboBox = new System.Windows.Forms.ComboBox();
        this.refreshButton = new System.Windows.Forms.Button();
        this.modeLabel = new System.Windows.Forms.Label();
        this.modeComboBox = new System.Windows.Forms.ComboBox();
        this.baudRateLabel = new System.Windows.Forms.Label();
        this.baudRateComboBox = new System.Windows.Forms.ComboBox();
        this.portNumberLabel = new System.Windows.Forms.Label();
        this.portNumberTextBox = new System.Windows.Forms.TextBox();
        this.displayGroupBox = new System.Windows.Forms.GroupBox();
        this.periodLabel = new System.Windows.Forms.Label();
        this.periodComboBox = new System.Windows.Forms.ComboBox();
        this.okButton = new System.Windows.Forms.Button();
        this.cancelButton = new System.Windows.Forms.Button();
        this.applyButton = new System.Windows.Forms.Button();
        this.connectionGroupBox.SuspendLayout();
        this.displayGroupBox.SuspendLayout();
        this.SuspendLayout();
        // connectionGroupBox
        this.connectionGroupBox.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.portLabel, this.portComboBox, this.refreshButton,
            this.modeLabel, this.modeComboBox,
            this.baudRateLabel, this.baudRateComboBox,
            this.portNumberLabel, this.portNumberTextBox});
        this.connectionGroupBox.Location = new System.Drawing.Point(12, 12);
        this.connectionGroupBox.Size = new System.Drawing.Size(290, 140);
        this.connectionGroupBox.Text = "接続";
        // portLabel
        this.portLabel.Location = new System.Drawing.Point(10, 25);
        this.portLabel.AutoSize = true;
        this.portLabel.Text = "ポート";
        // portComboBox
        this.portComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.portComboBox.Location = new System.Drawing.Point(100, 22);
        this.portComboBox.Width = 100;
        // refreshButton
        this.refreshButton.Location = new System.Drawing.Point(206, 21);
        this.refreshButton.Size = new System.Drawing.Size(75, 23);
        this.refreshButton.Text = "更新";
        // modeLabel
        this.modeLabel.Location = new System.Drawing.Point(10, 55);
        this.modeLabel.AutoSize = true;
        this.modeLabel.Text = "モード";
        // modeComboBox
        this.modeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.modeComboBox.Items.Add("シリアル");
        this.modeComboBox.Location = new System.Drawing.Point(100, 52);
        this.modeComboBox.Width = 100;
        // baudRateLabel
        this.baudRateLabel.Location = new System.Drawing.Point(10, 85);
        this.baudRateLabel.AutoSize = true;
        this.baudRateLabel.Text = "ボーレート";
        // baudRateComboBox
        this.baudRateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        // Baud rates are stored as strings. The constructor selects one by matching the text of
        // AppConfig.GetBaudRate().
        this.baudRateComboBox.Items.AddRange(new object[] { "9600", "19200", "38400", "57600", "115200" });
        this.baudRateComboBox.Location = new System.Drawing.Point(100, 82);
        this.baudRateComboBox.Width = 100;
        // portNumberLabel
        this.portNumberLabel.Location = new System.Drawing.Point(10, 115);
        this.portNumberLabel.AutoSize = true;
        this.portNumberLabel.Text = "ポート番号";
        // portNumberTextBox
        this.portNumberTextBox.Location = new System.Drawing.Point(100, 112);
        this.portNumberTextBox.ReadOnly = true;
        this.portNumberTextBox.Width = 100;
        // displayGroupBox
        this.displayGroupBox.Controls.Add(this.periodLabel);
        this.displayGroupBox.Controls.Add(this.periodComboBox);
        this.displayGroupBox.Location = new System.Drawing.Point(12, 158);
        this.displayGroupBox.Size = new System.Drawing.Size(290, 55);
        this.displayGroupBox.Text = "表示";
        // periodLabel
        this.periodLabel.Location = new System.Drawing.Point(10, 25);
        this.periodLabel.AutoSize = true;
        this.periodLabel.Text = "表示周期";
        // periodComboBox
        this.periodComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.periodComboBox.Items.AddRange(new object[] { "1", "2", "5", "10" });
        this.periodComboBox.Location = new System.Drawing.Point(100, 22);
        this.periodComboBox.Width = 100;
        // okButton
        this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
        this.okButton.Location = new System.Drawing.Point(65, 225);
        this.okButton.Size = new System.Drawing.Size(75, 23);
        this.okButton.Text = "OK";
        this.okButton.Click += new System.EventHandler(this.okButton_Click);
        // cancelButton
        this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.cancelButton.Location = new System.Drawing.Point(146, 225);
        this.cancelButton.Size = new System.Drawing.Size(75, 23);
        this.cancelButton.Text = "キャンセル";
        // applyButton
        this.applyButton.Location = new System.Drawing.Point(227, 225);
        this.applyButton.Size = new System.Drawing.Size(75, 23);
        this.applyButton.Text = "適用";
        this.applyButton.Click += new System.EventHandler(this.applyButton_Click);
        // OptionsForm
        this.AcceptButton = this.okButton;
        this.CancelButton = this.cancelButton;
        this.ClientSize = new System.Drawing.Size(314, 260);
        this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.connectionGroupBox, this.displayGroupBox,
            this.okButton, this.cancelButton, this.applyButton});
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Text = "オプション";
        this.connectionGroupBox.ResumeLayout(false);
        this.displayGroupBox.ResumeLayout(false);
        this.ResumeLayout(false);
    }

    // 選択されたポート、ボーレート、表示周期を保存します。
    private void okButton_Click(object sender, EventArgs e)
    {
        // Convert.ToString(null) returns an empty string and Convert.ToInt32(null) returns 0. With
        // nothing selected, Apply therefore stores "" and 0. Selected items such as "38400" are
        // parsed as 38400.
        AppConfig.Apply(Convert.ToString(portComboBox.SelectedItem),
            Convert.ToInt32(baudRateComboBox.SelectedItem),
            Convert.ToInt32(periodComboBox.SelectedItem));
    }

    private void applyButton_Click(object sender, EventArgs e)
    {
        // Reuses the OK handler, so OK and Apply store settings the same way. Only the flag and
        // the open dialog differ.
        okButton_Click(sender, e);
        isApplied = true;
    }
}

/// <summary>
/// Plain data holder with public fields. Each constructor sets only its own subset, and the rest
/// keep their defaults: null references, zero numbers and false.
/// </summary>
public sealed class ReadingRecord
{
    public string Code;
    public string Name;
    public string Unit;
    public string Category;
    public int MinValue;
    public int MaxValue;
    public string[] Tags;
    public long Ticks;
    public long Size;
    public decimal LowLimit;
    public decimal HighLimit;
    public bool IsActive;

    /// <summary>
    /// Starts at -1 in every constructor, not at the default 0.
    /// </summary>
    public int Index = -1;
    private string appendedText = "の時刻";

    public ReadingRecord()
    {
    }

    public ReadingRecord(string code, int minValue, int maxValue, string name, string unit, string category, string[] tags)
    {
        Code = code;
        Name = name;
        Unit = unit;
        Category = category;
        MinValue = minValue;
        MaxValue = maxValue;
        this.Tags = tags;
    }

    /// <summary>
    /// Tags stays null, and LowLimit and HighLimit stay zero.
    /// </summary>
    public ReadingRecord(string code, int minValue, int maxValue, string name, string unit, string category, string txt)
    {
        Code = code;
        Name = name;
        Unit = unit;
        Category = category;
        MinValue = minValue;
        MaxValue = maxValue;
    }

    /// <summary>
    /// The only constructor that sets LowLimit and HighLimit.
    /// </summary>
    public ReadingRecord(string code, int minValue, int maxValue, string name, string unit, string category, string[] tags, decimal lowLimit, decimal highLimit)
    {
        Code = code;
        Name = name;
        Unit = unit;
        Category = category;
        MinValue = minValue;
        MaxValue = maxValue;
        this.Tags = tags;
        this.LowLimit = lowLimit;
        this.HighLimit = highLimit;
    }

    /// <summary>
    /// The limits are parsed through ByteBlobs.ParseInt. For example, "0" and "100" give 0 and 100.
    /// Text that cannot be parsed throws before the object is returned. Tags stays null.
    /// </summary>
    public ReadingRecord(string code, string minValue, string maxValue, string name, string unit, string category, string str)
    {
        Code = code;
        Name = name;
        Unit = unit;
        Category = category;
        MinValue = ByteBlobs.ParseInt(minValue);
        MaxValue = ByteBlobs.ParseInt(maxValue);
    }

    public override string ToString()
    {
        // String concatenation treats a null Name as empty. For example, Name "A" gives "A (の時刻",
        // and a null Name gives " (の時刻".
        return Name + " (" + appendedText;
    }
}

[
System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"),
System.Diagnostics.DebuggerNonUserCodeAttribute()
]
internal sealed class ResourceText
{
    private static global::System.Resources.ResourceManager resourceMan;
    private static global::System.Globalization.CultureInfo resourceCulture;

    internal ResourceText()
    {
    }

    /// <summary>
    ///   このクラスによって使用されているキャッシュされた ResourceManager インスタンスを返します。
    /// </summary>
    internal static global::System.Resources.ResourceManager GetResourceManager()
    {
        // The manager is created on the first call and reused afterward. It reads the
        // "IxnoTra.Resources" resources from the assembly that contains this class.
        if (object.ReferenceEquals(resourceMan, null))
        {
            resourceMan = new global::System.Resources.ResourceManager("IxnoTra.Resources", typeof(ResourceText).Assembly);
        }
        return resourceMan;
    }

    /// <summary>
    ///   厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースの現在のスレッドの
    ///   CurrentUICulture プロパティをオーバーライドします。
    /// </summary>
    internal static global::System.Globalization.CultureInfo GetCulture()
    {
        // Returns null until SetCulture is called.
        return resourceCulture;
    }

    internal static void SetCulture(global::System.Globalization.CultureInfo value)
    {
        resourceCulture = value;
    }
}
