using com.obvivio.his.model.dto;

namespace com.obvivio.his.model.extdto
{
    public class Bq_brtzxxExtDTO : Bq_brtzxxDTO
    {
        public string Hldlb0 { get; set; }
        public string Hlqm00 { get; set; }
        public string Id0000s { get; set; }
        public string Jlrqsj { get; set; }
        public string JLRQSZ { get; set; }
        public byte[] Lrres0 { get; set; }
        public byte[] Lrres1 { get; set; }
        public string Lrrqsj { get; set; }
        public string Lrrxm0 { get; set; }
        public string Sfjbxm { get; set; }
        public string Tzlbids { get; set; }
        public string Tzlbmc { get; set; }
        public string WhereSql { get; set; }
        public int? Xh0000 { get; set; }
        public string Xmzymc { get; set; }

        // Pivot columns: "Clm" + item position (0..N) or "Clm" + sheet item id (TZLBID), set and bound by name.
        // Only the names the code uses are listed; add the ones the .ini files configure here.
        public string Clm0 { get; set; }
        public string Clm1 { get; set; }
        public string Clm2 { get; set; }
        public string Clm3 { get; set; }
        public string Clm4 { get; set; }
        public string Clm5 { get; set; }
        public string Clm6 { get; set; }
        public string Clm7 { get; set; }
        public string Clm8 { get; set; }
        public string Clm9 { get; set; }
        public string Clm10 { get; set; }
        public string Clm11 { get; set; }
        public string Clm12 { get; set; }
        public string Clm13 { get; set; }
        public string Clm14 { get; set; }
        public string Clm15 { get; set; }
        public string Clm16 { get; set; }
        public string Clm17 { get; set; }
        public string Clm18 { get; set; }
        public string Clm19 { get; set; }
        public string Clm20 { get; set; }
        public string Clm21 { get; set; }
        public string Clm22 { get; set; }
        public string Clm23 { get; set; }
        public string Clm24 { get; set; }
        public string Clm25 { get; set; }
        public string Clm26 { get; set; }
        public string Clm27 { get; set; }
        public string Clm28 { get; set; }
        public string Clm29 { get; set; }
        public string Clm30 { get; set; }
        public string Clm31 { get; set; }
        public string Clm32 { get; set; }
        public string Clm33 { get; set; }
        public string Clm34 { get; set; }
        public string Clm35 { get; set; }
        public string Clm2000 { get; set; }
        public string Clm2001 { get; set; }
        public string Clm2002 { get; set; }
        public string Clm2003 { get; set; }
        public string Clm2004 { get; set; }
        public string Clm2005 { get; set; }
        public string Clm2006 { get; set; }
        public string Clm2007 { get; set; }
        public string Clm2008 { get; set; }
        public string Clm2009 { get; set; }
        public string Clm2010 { get; set; }
        public string Clm2016 { get; set; }
        public string Clm2018 { get; set; }
        public string Clm2020 { get; set; }
        public string Clm4000 { get; set; }
        public string Clm4001 { get; set; }
        public string Clm4002 { get; set; }
        public string Clm4006 { get; set; }
        public string Clm4007 { get; set; }
        public string Clm4008 { get; set; }
        public string Clm4009 { get; set; }
        public string Clm4010 { get; set; }
        public string Clm4011 { get; set; }
        public string Clm4901 { get; set; }
        public string Clm4902 { get; set; }
        public string Clm4903 { get; set; }
        public string Clm4904 { get; set; }
        public string Clm4905 { get; set; }
        public string Clm4906 { get; set; }
        public string Clm4908 { get; set; }
        public string Clm8600 { get; set; }
        public string Clm8601 { get; set; }
        public string Clm8602 { get; set; }
        public string Clm8603 { get; set; }
        public string Clm8604 { get; set; }
        public string Clm8605 { get; set; }
        public string Clm8606 { get; set; }
        public string Clm8607 { get; set; }
        public string Clm8608 { get; set; }
        public string Clm8609 { get; set; }
        public string Clm8610 { get; set; }
        public string Clm8611 { get; set; }
        public string Clm8612 { get; set; }
        // signature images of the 235/236 and 37170/37171 items
        public byte[] Clm235es { get; set; }
        public byte[] Clm236es { get; set; }
        public byte[] Clm37170es { get; set; }
        public byte[] Clm37171es { get; set; }
    }
}
