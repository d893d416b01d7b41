namespace DRATERA.StokFisleri
{
    /// <summary>
    /// Stock slip types (LANRERO_FIS_TURLERI.NR, FBASLIK.TUR). Entries (G_C false in SERILOT) are
    /// 1, 2, 3, 9, 19, 20, 23, 24, 26, 29 and 30; the others take stock out.
    /// </summary>
    public enum fisTip
    {
        depoGirisFisi = 1,
        devirFisi = 2,
        satinalmaIrsFaturasi = 3,
        fireFisi = 5,
        depoCikisFisi = 6,
        satisIrsFaturasi = 7,
        rezervasyon = 12,
        sarfFisi = 13,
        satinalmaIadesi = 18,
        satisIadeIrsaliyesi = 19,
        sayimFazlasi = 20,
        sayimEksigi = 21,
        uretimFisi = 24,
        fasonUretimFisi = 26,
        fasonSarfFisi = 27,
        fasonUretimIade = 28,
        fasonSarfIade = 29
    }
}
