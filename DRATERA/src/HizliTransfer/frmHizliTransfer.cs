namespace DRATERA.HizliTransfer
{
    /// <summary>
    /// The menu's quick transfer: a new warehouse transfer slip straight away, without the list.
    /// </summary>
    public class frmHizliTransfer : AmbarTransferi.frmAmbarTransferIslemi
    {
        public frmHizliTransfer() : base(0, 0)
        {
        }
    }
}
