// Replacement for SwissEphNet's SwissEph: the members TELCalender calls, each a P/Invoke into Debian's libswe2.0 (libswe.so.2).
using System.Runtime.InteropServices;
using System.Text;

namespace SwissEphNet
{
    /// <summary>
    /// Forwards each call to the native Swiss Ephemeris library through P/Invoke, so the settings
    /// made by swe_set_ephe_path, swe_set_topo and swe_set_sid_mode are held by that library and
    /// shared by every SwissEph instance in the process. The wrappers that return text pass the
    /// native call a 256-character buffer, then copy its contents into the returned string or the
    /// ref string.
    /// </summary>
    public class SwissEph
    {
        const string Lib = "libswe.so.2";

        public const int SE_SUN = 0, SE_MOON = 1, SE_GREG_CAL = 1;
        public const int SEFLG_SWIEPH = 2, SEFLG_TOPOCTR = 32 * 1024;
        public const int SE_SIDM_FAGAN_BRADLEY = 0, SE_SIDM_LAHIRI = 1, SE_SIDM_DELUCE = 2;
        public const int SE_CALC_RISE = 1, SE_CALC_SET = 2, SE_BIT_DISC_CENTER = 256, SE_BIT_NO_REFRACTION = 512;

        [DllImport(Lib, EntryPoint = "swe_set_ephe_path")] static extern void set_ephe_path(string path);
        [DllImport(Lib, EntryPoint = "swe_set_jpl_file")] static extern void set_jpl_file(string fname);
        [DllImport(Lib, EntryPoint = "swe_set_topo")] static extern void set_topo(double geolon, double geolat, double geoalt);
        [DllImport(Lib, EntryPoint = "swe_set_sid_mode")] static extern void set_sid_mode(int sid_mode, double t0, double ayan_t0);
        [DllImport(Lib, EntryPoint = "swe_version")] static extern void version(StringBuilder s);
        [DllImport(Lib, EntryPoint = "swe_julday")] static extern double julday(int year, int month, int day, double hour, int gregflag);
        [DllImport(Lib, EntryPoint = "swe_utc_to_jd")] static extern int utc_to_jd(int iyear, int imonth, int iday, int ihour, int imin, double dsec, int gregflag, double[] dret, StringBuilder serr);
        [DllImport(Lib, EntryPoint = "swe_jdet_to_utc")] static extern void jdet_to_utc(double tjd_et, int gregflag, ref int iyear, ref int imonth, ref int iday, ref int ihour, ref int imin, ref double dsec);
        [DllImport(Lib, EntryPoint = "swe_calc_ut")] static extern int calc_ut(double tjd_ut, int ipl, int iflag, double[] xx, StringBuilder serr);
        [DllImport(Lib, EntryPoint = "swe_get_ayanamsa_ut")] static extern double get_ayanamsa_ut(double tjd_ut);
        [DllImport(Lib, EntryPoint = "swe_rise_trans_true_hor")] static extern int rise_trans_true_hor(double tjd_ut, int ipl, string starname, int epheflag, int rsmi, double[] geopos, double atpress, double attemp, double horhgt, ref double tret, StringBuilder serr);

        public void swe_set_ephe_path(string path) => set_ephe_path(path);
        public void swe_set_jpl_file(string fname) => set_jpl_file(fname);
        public void swe_set_topo(double geolon, double geolat, double geoalt) => set_topo(geolon, geolat, geoalt);
        public void swe_set_sid_mode(int sid_mode, double t0, double ayan_t0) => set_sid_mode(sid_mode, t0, ayan_t0);
        public double swe_julday(int year, int month, int day, double hour, int gregflag) => julday(year, month, day, hour, gregflag);
        public double swe_get_ayanamsa_ut(double tjd_ut) => get_ayanamsa_ut(tjd_ut);

        public void swe_jdet_to_utc(double tjd_et, int gregflag, ref int iyear, ref int imonth, ref int iday, ref int ihour, ref int imin, ref double dsec)
            => jdet_to_utc(tjd_et, gregflag, ref iyear, ref imonth, ref iday, ref ihour, ref imin, ref dsec);

        public string swe_version()
        {
            var s = new StringBuilder(256);
            version(s);
            return s.ToString();
        }

        public int swe_utc_to_jd(int iyear, int imonth, int iday, int ihour, int imin, double dsec, int gregflag, double[] dret, ref string serr)
        {
            var err = new StringBuilder(256);
            int ret = utc_to_jd(iyear, imonth, iday, ihour, imin, dsec, gregflag, dret, err);
            serr = err.ToString();
            return ret;
        }

        public int swe_calc_ut(double tjd_ut, int ipl, int iflag, double[] xx, ref string serr)
        {
            var err = new StringBuilder(256);
            int ret = calc_ut(tjd_ut, ipl, iflag, xx, err);
            serr = err.ToString();
            return ret;
        }

        public int swe_rise_trans_true_hor(double tjd_ut, int ipl, string starname, int epheflag, int rsmi, double[] geopos, double atpress, double attemp, double horhgt, ref double tret, ref string serr)
        {
            var err = new StringBuilder(256);
            int ret = rise_trans_true_hor(tjd_ut, ipl, starname, epheflag, rsmi, geopos, atpress, attemp, horhgt, ref tret, err);
            serr = err.ToString();
            return ret;
        }
    }
}
