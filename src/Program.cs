using System; using System.Collections.Generic; using System.Drawing; using System.Drawing.Imaging;
using System.IO; using System.IO.Ports; using System.Reflection; using System.Diagnostics; using System.Linq;
using System.Net; using System.Runtime.InteropServices; using System.Text; using Microsoft.Win32; using System.Threading; using System.Threading.Tasks;
using System.Windows.Forms; using System.ComponentModel; using System.Globalization; using System.Media; using System.Resources;
using System.Security.Principal; using System.CodeDom.Compiler; using System.Runtime.CompilerServices;

public static class AppConfig
{
    static string lastValue;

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

    public static byte[] keyBytes = ByteBlobs.DecodeBytes(j.fb(-1266835239));

    static string bluetoothHeaderShortName = "bluetooth";

    static int settingFrequency = 1;
    static string settingPortName = "";
    static int settingBaudRate = 38400;
    static string background = "null";

    static Font fontBig = new Font("MS UI Gothic", 16.2f, FontStyle.Bold);
    static Font fontSmall = new Font("MS UI Gothic", 13.8f, FontStyle.Bold);

    static int settingDigits = 10;

    static string settingTemplate = "config1.txt";

    static string settingTemplateCustomized = "config2.txt";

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

    string[] statuses1 = new string[]
    {
                            LookupTables.eq(7211),
                            LookupTables.eq(7225),
                            LookupTables.eq(7230),
                            LookupTables.eq(7257),
                            LookupTables.eq(7276),
                            LookupTables.eq(7297),
                            LookupTables.eq(7323),
                            LookupTables.eq(7324),
                            LookupTables.eq(7348),
                            LookupTables.eq(7382),
                            LookupTables.eq(7397),
                            LookupTables.eq(7416),
                            LookupTables.eq(7441),
                            j.fb(-1266834613),
                            LookupTables.eq(7452),
                            j.fb(-1266834607),
                            LookupTables.eq(7460)
    };

    string[] displayValues = new string[]
    {
                            "0.0",
                            LookupTables.eq(7923),
                            LookupTables.eq(7946),
                            LookupTables.eq(7959),
                            LookupTables.eq(7961),
                            LookupTables.eq(7982),
                            LookupTables.eq(8019),
                            LookupTables.eq(8040),
                            LookupTables.eq(8052)
    };

    List<string[]> arrList1 = new List<string[]>();
    List<string> arrList2 = new List<string>();

    System.Windows.Forms.Timer displayUpdateTimer_var;
    System.Windows.Forms.Label missionStatusLabel_var;
    System.Windows.Forms.Panel tableLayoutPanel8;
    System.Windows.Forms.Panel tableLayoutPanel9;
    System.Windows.Forms.Panel tableLayoutPanel12;
    System.Windows.Forms.Label missionConsumedEnergyLabel_var;
    System.IO.Ports.SerialPort serialPort_var;
    bool receiving = false;
    bool errorReceiving = false;

    // デバイスの解放に使用します。
    private System.ComponentModel.IContainer components_var = null;

    public MainForm()
    {
        InitializeComponents();
        WindowState = FormWindowState.Maximized;
    }

    // 使用中のリソースをすべてクリーンアップします。
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components_var != null))
        {
            components_var.Dispose();
        }
        base.Dispose(disposing);
    }
}

public static partial class ByteBlobs
{
    public static byte[] cipherKey = DecodeBytes(j.fb(-1266835239));
    public static byte[] initVector = DecodeBytes(j.fb(-1266834153));
    public static byte[] saltBytes = DecodeBytes(j.fb(-1266834219));
    public static byte[] hmacKey = DecodeBytes(j.fb(-1266835239));
    public static byte[] hashSeed = DecodeBytes(j.fb(-1266834261));
    public static byte[] pepper = DecodeBytes(j.fb(-1266834330));
    public static byte[] nonce = DecodeBytes(j.fb(-1266834219));
    public static byte[] checksumSalt = DecodeBytes(j.fb(-1266834396));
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
        dp();
        portComboBox.Items.Clear();
        for (int n = 1; n < 61; n++)
        {
            portComboBox.Items.Add(j.fb(-1266833973) + n);
        }
        modeComboBox.SelectedIndex = 0;
        portComboBox.SelectedItem = AppConfig.av();
        baudRateComboBox.SelectedItem = string.Concat(AppConfig.gm());
        modeLabel.Visible = true;
        baudRateLabel.Visible = true;
        portNumberTextBox.Text = AppConfig.av().StartsWith(j.fb(-1266835384))
            ? AppConfig.av().Replace(j.fb(-1266835384), string.Empty)
            : j.fb(-1266833983);
        periodComboBox.SelectedItem = AppConfig.ax();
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
}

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

    public int Index = -1;
    private string appendedText = "の時刻";

    public ReadingRecord()
    {
    }

    public ReadingRecord(string name, int cl, int ch, string color1, string color2, string color3, string[] arr)
    {
        Code = name;
        Name = color1;
        Unit = color2;
        Category = color3;
        MinValue = cl;
        MaxValue = ch;
        this.Tags = arr;
    }

    public ReadingRecord(string name, int cl, int ch, string color1, string color2, string color3, string txt)
    {
        Code = name;
        Name = color1;
        Unit = color2;
        Category = color3;
        MinValue = cl;
        MaxValue = ch;
    }

    public ReadingRecord(string name, int cl, int ch, string color1, string color2, string color3, string[] arr, decimal r, decimal r2)
    {
        Code = name;
        Name = color1;
        Unit = color2;
        Category = color3;
        MinValue = cl;
        MaxValue = ch;
        this.Tags = arr;
        this.LowLimit = r;
        this.HighLimit = r2;
    }

    public ReadingRecord(string name, string cl, string ch, string color1, string color2, string color3, string str)
    {
        Code = name;
        Name = color1;
        Unit = color2;
        Category = color3;
        MinValue = ByteBlobs.gy(cl);
        MaxValue = ByteBlobs.gy(ch);
    }

    public override string ToString()
    {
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
        if (object.ReferenceEquals(resourceMan, null))
        {
            global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("IxnoTra.Resources", typeof(ResourceText).Assembly);
            resourceMan = temp;
        }
        return resourceMan;
    }

    /// <summary>
    ///   厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースの現在のスレッドの
    ///   CurrentUICulture プロパティをオーバーライドします。
    /// </summary>
    internal static global::System.Globalization.CultureInfo GetCulture()
    {
        return resourceCulture;
    }

    internal static void SetCulture(global::System.Globalization.CultureInfo value)
    {
        resourceCulture = value;
    }
}
