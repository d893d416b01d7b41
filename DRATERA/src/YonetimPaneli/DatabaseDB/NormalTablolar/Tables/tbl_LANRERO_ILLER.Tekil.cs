/*
 * Lazy field that builds one shared tbl_LANRERO_ILLER object the first time its Value is read.
 */
using MyLibrary;
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Tables
{
    public partial class tbl_LANRERO_ILLER : nrmTbl
    {
        static Lazy<tbl_LANRERO_ILLER> lazy = new Lazy<tbl_LANRERO_ILLER>(() => new tbl_LANRERO_ILLER());
    }
}
