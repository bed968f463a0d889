public static partial class LookupTables
{
    private static byte[] byteTable;
    /// <summary>
    /// Caches resource text per ID, including empty strings for missing IDs.
    /// </summary>
    private static System.Collections.Generic.SortedList<int, string> stringTable;
    static LookupTables()
    {
        byteTable = new byte[] { 0, 1, 2, 3 };
        stringTable = new System.Collections.Generic.SortedList<int, string>();
    }

    // ID に対応するプログラムのテキストを返します。リソースにない ID は空文字列です。
    public static string GetText(int id)
    {
        string text;
        // Each ID consults the resource manager only on its first request.
        if (!stringTable.TryGetValue(id, out text))
        {
            // The resource key is the ID in invariant digits, so 42 becomes "42" in every culture.
            text = ResourceText.GetResourceManager().GetString(id.ToString(System.Globalization.CultureInfo.InvariantCulture), ResourceText.GetCulture()) ?? string.Empty;
            // Missing IDs are cached as empty strings, so they are not looked up again.
            stringTable[id] = text;
        }
        return text;
    }
}
