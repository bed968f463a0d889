public static partial class LookupTables
{
    private static byte[] byteTable;
    private static System.Collections.Generic.SortedList<int, string> stringTable;
    static LookupTables()
    {
        byteTable = new byte[] { 0, 1, 2, 3 };
        stringTable = new System.Collections.Generic.SortedList<int, string>();
    }
}
