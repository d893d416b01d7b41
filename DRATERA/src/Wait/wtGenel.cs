namespace DRATERA.Wait
{
    /// <summary>
    /// The wait form that SplashScreenManager.ShowForm shows while a long step runs; the caption
    /// becomes the title and the description shows under it.
    /// </summary>
    public partial class wtGenel : DevExpress.XtraWaitForm.WaitForm
    {
        public wtGenel()
        {
            InitializeComponent();
        }

        public override void SetDescription(string description)
        {
            base.SetDescription(description);
            lblAciklama.Text = description;
        }
    }
}
