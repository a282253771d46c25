/*
 * Holds sixteen string settings and one integer setting as public read-write properties, with no
 * behaviour beyond giving each a default. Callers fill the properties after construction and read
 * them back; nothing here checks that any value is present or well formed.
 */
namespace BRALELIX.Mini.Client.Entity
{
    /// <summary>
    /// Declared without an access modifier, so it is internal and visible only within its own
    /// assembly.
    /// </summary>
    class B2BPlatformParam
    {
        public B2BPlatformParam()
        {
            // Every string starts as string.Empty instead of null, so a new instance can be read,
            // compared or concatenated without null checks; a property becomes null only if a
            // caller assigns null.
            this.LoginAccount = string.Empty;
            this.AccountControlID = string.Empty;
            this.LoginPassword = string.Empty;
            this.PasswordControlID = string.Empty;
            this.LoginUrl = string.Empty;
            this.LoginButtonID = string.Empty;
            this.ValidateCodeImgControlID = string.Empty;
            this.ValidateCodeTextControlID = string.Empty;
            this.SearchUrl = string.Empty;
            this.SearchKeywordsControlID = string.Empty;
            this.SearchButtonControlID = string.Empty;
            this.SearchScrollIntoControlID = string.Empty;
            this.LoginedGoToUrl = string.Empty;
            this.SearchPageCheckControlID = string.Empty;
            // Set explicitly to 0, the same value an int property gets by default.
            this.SearchCheckRowParentLevel = 0;
            this.SearchSelectRowContentJson = string.Empty;
            this.ExtParam = string.Empty;
        }

        public string LoginAccount { get; set; }
        public string AccountControlID { get; set; }
        public string LoginPassword { get; set; }
        public string PasswordControlID { get; set; }
        public string LoginUrl { get; set; }
        public string LoginButtonID { get; set; }
        public string ValidateCodeImgControlID { get; set; }
        public string ValidateCodeTextControlID { get; set; }
        public string SearchUrl { get; set; }
        public string SearchKeywordsControlID { get; set; }
        public string SearchButtonControlID { get; set; }
        public string SearchScrollIntoControlID { get; set; }
        public string LoginedGoToUrl { get; set; }
        public string SearchPageCheckControlID { get; set; }
        public int SearchCheckRowParentLevel { get; set; }
        /// <summary>
        /// Kept as raw text; nothing in this class parses or validates it as JSON.
        /// </summary>
        public string SearchSelectRowContentJson { get; set; }
        public string ExtParam { get; set; }
    }
}
