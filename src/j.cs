public static class j
{
    // LookupTables.eq と同じく、ID に対応するテキストを返します。
    public static string fb(int id)
    {
        return LookupTables.eq(id);
    }
}
