/// <summary>
/// The brands an app is uploaded under. The values run 0, 1, 2... in the order of the
/// MORE_APPS_URL_ fields of AdInitializer.
/// </summary>
public enum Brand
{
    MASH,
    SolviTia,
    Lornetec,
    Vair,
    Zappy,
    Tortavik,
    ZalteNex,
    SelleNex,
    WeldaRo,
    VallaVo,
    BrasaLix,
    DorlaTor,
    PelvoVik,
    Zensaria,
    CalbeTra,
    GarnoVio,
    FenriTor,
    EvreNex,
    DalvaRio,
    CalmeRo,
    TalvoRix
}
