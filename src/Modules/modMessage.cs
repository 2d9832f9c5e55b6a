namespace SalesDetailEntry
{
    /// <summary>メッセージ</summary>
    public static class modMessage
    {
        public const string gstrMsg部門未登録 = "部門未登録";
        public const string gstrMsg商品未登録 = "商品未登録";
        public const string gstrMsg部門扱い = "部門扱い";
    }
}
