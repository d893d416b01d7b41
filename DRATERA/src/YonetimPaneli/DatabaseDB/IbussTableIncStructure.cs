/*
 * Two TabloKontrol contracts: frmTbl passes a frmNo string, nrmTbl passes nothing.
 */
namespace DRATERA.YonetimPaneli.DatabaseDB
{
    public interface frmTbl
    {
        void TabloKontrol(string frmNo);
    }
    
    public interface nrmTbl
    {
        void TabloKontrol();
    }
}
