namespace DRATERA.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources()
        {
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("DRATERA.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static System.Drawing.Bitmap anaGiris1 {
            get {
                object obj = ResourceManager.GetObject("anaGiris1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap arkaPlan1 {
            get {
                object obj = ResourceManager.GetObject("arkaPlan1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btnFoods {
            get {
                object obj = ResourceManager.GetObject("btnFoods", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BUSY {
            get {
                object obj = ResourceManager.GetObject("BUSY", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static byte[] Cari_File {
            get {
                object obj = ResourceManager.GetObject("Cari_File", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static System.Drawing.Bitmap check {
            get {
                object obj = ResourceManager.GetObject("check", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap check1 {
            get {
                object obj = ResourceManager.GetObject("check1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap delete {
            get {
                object obj = ResourceManager.GetObject("delete", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap document {
            get {
                object obj = ResourceManager.GetObject("document", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap eft_backgroundblue {
            get {
                object obj = ResourceManager.GetObject("eft_backgroundblue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Ekleme {
            get {
                object obj = ResourceManager.GetObject("Ekleme", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap enMotto {
            get {
                object obj = ResourceManager.GetObject("enMotto", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap excel {
            get {
                object obj = ResourceManager.GetObject("excel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FREE {
            get {
                object obj = ResourceManager.GetObject("FREE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap giris {
            get {
                object obj = ResourceManager.GetObject("giris", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap high {
            get {
                object obj = ResourceManager.GetObject("high", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icn128_Barkod {
            get {
                object obj = ResourceManager.GetObject("icn128_Barkod", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icn128_Close {
            get {
                object obj = ResourceManager.GetObject("icn128_Close", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icn128_Out {
            get {
                object obj = ResourceManager.GetObject("icn128_Out", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icn128_Person {
            get {
                object obj = ResourceManager.GetObject("icn128_Person", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icn128_User {
            get {
                object obj = ResourceManager.GetObject("icn128_User", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icn16_delete {
            get {
                object obj = ResourceManager.GetObject("icn16_delete", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icn16_Down {
            get {
                object obj = ResourceManager.GetObject("icn16_Down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icn16_file {
            get {
                object obj = ResourceManager.GetObject("icn16_file", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icn16_Search {
            get {
                object obj = ResourceManager.GetObject("icn16_Search", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icn16_Stok {
            get {
                object obj = ResourceManager.GetObject("icn16_Stok", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icn16_Up {
            get {
                object obj = ResourceManager.GetObject("icn16_Up", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icn16_Warning {
            get {
                object obj = ResourceManager.GetObject("icn16_Warning", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icn32_Add {
            get {
                object obj = ResourceManager.GetObject("icn32_Add", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icn32_BlackRefresh {
            get {
                object obj = ResourceManager.GetObject("icn32_BlackRefresh", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icn32_CopKovasi {
            get {
                object obj = ResourceManager.GetObject("icn32_CopKovasi", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icn32_Delete {
            get {
                object obj = ResourceManager.GetObject("icn32_Delete", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icn32_Down {
            get {
                object obj = ResourceManager.GetObject("icn32_Down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icn32_Download {
            get {
                object obj = ResourceManager.GetObject("icn32_Download", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icn32_frm1 {
            get {
                object obj = ResourceManager.GetObject("icn32_frm1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icn32_Group {
            get {
                object obj = ResourceManager.GetObject("icn32_Group", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icn32_Input_Output {
            get {
                object obj = ResourceManager.GetObject("icn32_Input_Output", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icn32_Insert {
            get {
                object obj = ResourceManager.GetObject("icn32_Insert", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icn32_Invoice {
            get {
                object obj = ResourceManager.GetObject("icn32_Invoice", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icn32_Invoice1 {
            get {
                object obj = ResourceManager.GetObject("icn32_Invoice1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icn32_LogOut {
            get {
                object obj = ResourceManager.GetObject("icn32_LogOut", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icn32_Plus {
            get {
                object obj = ResourceManager.GetObject("icn32_Plus", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icn32_print {
            get {
                object obj = ResourceManager.GetObject("icn32_print", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icn32_Refresh {
            get {
                object obj = ResourceManager.GetObject("icn32_Refresh", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icn32_Up {
            get {
                object obj = ResourceManager.GetObject("icn32_Up", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icn32_Warning {
            get {
                object obj = ResourceManager.GetObject("icn32_Warning", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icn48_Error {
            get {
                object obj = ResourceManager.GetObject("icn48_Error", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icn48_Info {
            get {
                object obj = ResourceManager.GetObject("icn48_Info", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icn48_Konteyner {
            get {
                object obj = ResourceManager.GetObject("icn48_Konteyner", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icn48_language {
            get {
                object obj = ResourceManager.GetObject("icn48_language", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icn48_lock {
            get {
                object obj = ResourceManager.GetObject("icn48_lock", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icn48_profile {
            get {
                object obj = ResourceManager.GetObject("icn48_profile", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icn48_Quest {
            get {
                object obj = ResourceManager.GetObject("icn48_Quest", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icn48_Warning {
            get {
                object obj = ResourceManager.GetObject("icn48_Warning", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icn64_Area {
            get {
                object obj = ResourceManager.GetObject("icn64_Area", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icn64_Licence {
            get {
                object obj = ResourceManager.GetObject("icn64_Licence", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icn64_LineChart {
            get {
                object obj = ResourceManager.GetObject("icn64_LineChart", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icn64_Table {
            get {
                object obj = ResourceManager.GetObject("icn64_Table", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icn64_User {
            get {
                object obj = ResourceManager.GetObject("icn64_User", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icon_256_yan_genis {
            get {
                object obj = ResourceManager.GetObject("icon_256_yan_genis", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Kirmizi3 {
            get {
                object obj = ResourceManager.GetObject("Kirmizi3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap loader {
            get {
                object obj = ResourceManager.GetObject("loader", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap low {
            get {
                object obj = ResourceManager.GetObject("low", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Mavi2 {
            get {
                object obj = ResourceManager.GetObject("Mavi2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Motto {
            get {
                object obj = ResourceManager.GetObject("Motto", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static byte[] Person_File {
            get {
                object obj = ResourceManager.GetObject("Person_File", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static System.Drawing.Bitmap lanreroNewLogo {
            get {
                object obj = ResourceManager.GetObject("lanreroNewLogo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Tormevio72dpi {
            get {
                object obj = ResourceManager.GetObject("Tormevio72dpi", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Tormevio72dpi_beyaz__1_ {
            get {
                object obj = ResourceManager.GetObject("Tormevio72dpi_beyaz (1)", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Silindi {
            get {
                object obj = ResourceManager.GetObject("Silindi", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static byte[] Stok_File {
            get {
                object obj = ResourceManager.GetObject("Stok_File", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Stok_Satir {
            get {
                object obj = ResourceManager.GetObject("Stok_Satir", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Terazi_200 {
            get {
                object obj = ResourceManager.GetObject("Terazi-200", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap trMotto {
            get {
                object obj = ResourceManager.GetObject("trMotto", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap yeni_lanrero {
            get {
                object obj = ResourceManager.GetObject("yeni_lanrero", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap yeniLogo {
            get {
                object obj = ResourceManager.GetObject("yeniLogo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap yerli_uretim1 {
            get {
                object obj = ResourceManager.GetObject("yerli_uretim1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap yerli_uretim2 {
            get {
                object obj = ResourceManager.GetObject("yerli_uretim2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap YerliUretim {
            get {
                object obj = ResourceManager.GetObject("YerliUretim", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Yesil2 {
            get {
                object obj = ResourceManager.GetObject("Yesil2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
