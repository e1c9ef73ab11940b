/*
 * Plain data holders plus three decoders that turn a 32-bit status word into per-bit flags and
 * readable text. Each decoder first splits the word into its bit array, then joins the labels of
 * the set bits into Chinese and English strings. An all-zero result is replaced by a fixed "none"
 * message. A caller runs the analysis method and then reads the string fields, which hold only the
 * last decoded word; no state is shared between the classes.
 */
using System;

namespace EvdaNex
{
    /*通用数据类型定义窗口*/
    public class ClassBasicDat
    {
        /// <summary>
        /// A fixed 128-byte buffer; nothing here links datLen or addr to it.
        /// </summary>
        public byte[] dat = new byte[128];
        public int datLen;
        public int addr;
    }
    public class SERIES_DATA
    {
        public bool statu;
        public int length;
        public byte[] data = new byte[100];
    }
    public class BOOT_DATA_NOTE
    {
        public byte datalen;
        public byte[] data = new byte[16];
    }
    /*联调数据类型定义窗口*/
    public class WARN_FLAG
    {
        /// <summary>
        /// One entry per bit of the last decoded word. Index i is bit i counted from the least
        /// significant bit, and each entry is 0 or 1.
        /// </summary>
        public byte[] bit = new byte[32];
        public String printstatu;
        public String printstatu_E;
        public String warn_code;
        /// <summary>
        /// Rebuilds every field from dat. For example, 0x00000005 sets bit[0] and bit[2], so each
        /// text gets the first and third labels, each followed by a space, and warn_code becomes
        /// "00000005".
        /// </summary>
        public void WarnFlag_Analysis(uint dat)
        {
            int i;
            string[] warndat = {"单体过压","单体欠压",
            "电池包过压","电池包欠压","充电过流",
            "放电过流","充电温度过高","充电温度过低",
            "放电温度过高","放电温度过低","环境温度高",
            "环境温度低","MOSFET温度高","SOC过低","压差过大",
            "正极温度高","负极温度高","预留3","预留4",
            "预留5","预留6","预留7","预留8","预留9","预留10",
            "预留11","预留12","预留13","预留14","预留15",
            "预留16","预留17"};

            // The two label arrays are parallel, with 32 entries indexed by bit number. An edit to
            // one needs the same position changed in the other, and a shorter array throws when
            // its missing bit is set.
            string[] warndat_E = { "Cell OV", "Cell UV",
          "Pack OV" , "Pack UV" , "CHG OC",
          "DSG OC" , "CHG OT" , "CHG UT",
          "DSG OT" , "DSG UT" , "Env OT",
          "Env UT" , "MOS OT" , "LOW SOC" , "VOLTDIFF",
          "POS_OT" , "NEG_OT" , "Rev3" , "Rev4",
          "Rev5" , "Rev6" , "Rev7" , "Rev8" , "Rev9" , "Rev10",
          "Rev11" , "Rev12" , "Rev13" , "Rev14" , "Rev15",
          "Rev16" , "Rev17" };

            for ( i = 0; i < 32;i++)//拆位解析
            {
                this.bit[i] = (byte)((dat >> i) & 0x01);
            }
            // X8 pads the word to eight uppercase hex digits, so 0x1A gives "0000001A".
            warn_code = dat.ToString("X8");
            String printDat_chn = "";
            String printDat_E = "";
            for(i=0;i<32;i++)
            {
                String tempresult;
                tempresult = bit[i] == 1 ? warndat[i] + " " : "";
                printDat_E += bit[i] == 1 ? warndat_E[i] + " " : "";
                printDat_chn += tempresult;
            }
            // Only a zero word swaps in the fixed message; any other word keeps its trailing
            // space.
            if (dat == 0)
            {
                printDat_chn = "无报警";
                printDat_E = "No alarm";
            } 
            this.printstatu = printDat_chn;
            this.printstatu_E = printDat_E;
        }
    }

    /*联调数据类型定义窗口S*/
    public class PROTECT_FLAG
    {
        public byte[] bit = new byte[32];
        public String statu;
        public String statu_E;
        public String code;
        /// <summary>
        /// Works the same way as the warning decoder, but uses the protection labels and fills
        /// statu, statu_E and code.
        /// </summary>
        public void DataAnalysis(uint dat)
        {
            int i;
            string[] warndat = {"单体过压","单体欠压","电池包过压",
"电池包欠压","满充保护", "充电过流1", "充电过流2", "放电过流1", "放电过流2" , "充电温度高" ,
"充电温度低", "放电温度高", "放电温度低", "环境温度过高", "环境温度过低" , "MOSFET温度过高" , "短路保护" , "反接保护" , "压差大" , "单体过压二次保护" , "反接" , "充电短路",
"正极温度高","负极温度高",
"预留7",
"预留8",
"预留9",
"预留10",
"预留11",
"预留12",
"预留13",
"预留14"};

            string[] warndat_E ={ "Cell OV", "Cell UV", "Pack OV" , "Pack UV" , "FULL OV" ,  "CHG OC1" , "CHG OC2"  ,
 "DSG OC1" , "DSG OC2" , "CHG OT", "CHG UT" , "DSG OT" , "DSG UT" , "ENV OT" , "ENV UT" , "MOS OT" , "SC" , "CHG INVERSED" , "VOLTDIFF"
,"COV2"	 ,	"FLOWBK"	 ,	"CHG_SC"	 ,	"POS_OT"	 ,	"NEG_OT",
 "RESERVE7",
  "RESERVE8",
  "RESERVE9",
   "RESERVE10",
    "RESERVE11",
    "RESERVE12",
    "RESERVE13",
    "RESERVE14"
 };
            for (i = 0; i < 32; i++)//拆位解析
            {
                this.bit[i] = (byte)((dat >> i) & 0x01);
            }
            // Formatting with lowercase hex and then calling ToUpper gives the same eight-digit
            // uppercase text as X8.
            code = dat.ToString("x8").ToUpper();
            String printDat_chn = "" ;
            String printDat_E = "";
            for (i = 0; i < 32; i++)
            {

                printDat_chn += bit[i] == 1 ? warndat[i] + " " : "";
                printDat_E += bit[i] == 1 ? warndat_E[i] + " " : "";
            }
            // A zero word replaces both texts with the "no protection" message.
            if (dat == 0)
            {
                printDat_chn = "无保护";
                printDat_E = "No Protect";
            }
            this.statu_E = printDat_E;
            this.statu = printDat_chn;
        }
    }
    public  class STATU_FAULT_FLAG
    {
        public byte[] bit = new byte[32];
        public String faultAndSys_st;
        public String faultAndSys_st_E;
        public String switch_statu;
        /// <summary>
        /// Splits dat into two reports. Bits 0–5 become the fault text, and bits 16–24 become the
        /// switch text. The other bits are only stored in bit.
        /// </summary>
        public void DataAnalysis(uint dat)
        {
            int i;
            string[] warndat = {"电池NTC断线","正负极NTC断线","MOSFET NTC断线",
"模拟前端通信故障", "MOS故障", "限流板故障", "预留1",
"预留2", "预留3", "预留4", "预留5", "预留6", "预留7", "预留8",
"预留9", "预留10", "充电状态", "放电状态", "充电MOS", 
"放电MOS", "限流板MOS", "热管理开关", "干接点1", "干接点2", "预充MOS", "预留15",
"预留16",
"预留17",
"预留18",
"预留19",
"预留20",
"预留21"

};
            string[] warndat_E = { "NTC DISCONNECT", "POS NEC NTC DISCONNECT", "MOS NTC DISONNECT",
 "AFE COMM FAULT"	 ,	"MOS FAULT"	 ,	"LIMIT FAULT", "RESERVE1", "RESERVE2" ,
 "RESERVE3" , "RESERVE4" , "RESERVE5" , "RESERVE6" , "RESERVE7"  , "RESERVE8" ,
 "RESERVE9" , "RESERVE10" , "CHG STATU"	, "DSG STATU", "CHG MOS" , "放电MOS" , "限流板MOS" , "热管理开关" ,
 "干接点1",  "干接点2", "预充MOS"	 ,"预留15"	 , "预留16"	 , "预留17"	 , "预留18"	 , "预留19"	 , "预留20"	,
"预留21"

};
            for (i = 0; i < 32; i++)//拆位解析
            {
                this.bit[i] = (byte)((dat >> i) & 0x01);
            }
            String printDat_chn = "" ;
            String printDat_E = "" ;
            // Only the first six labels are ever read here, so the later entries of both arrays
            // have no effect on the fault text.
            for (i = 0; i < 6; i++)
            {
                printDat_chn += bit[i] == 1 ? warndat[i] + " " : "";
                printDat_E += bit[i] == 1 ? warndat_E[i] + " " : "";
            }
            // The fallback tests the whole low byte, so bit 6 or bit 7 alone suppresses the
            // message but adds no label, which leaves both fault strings empty.
            if ((dat & 0xFF) == 0)
            {
                printDat_chn = "无故障";
                printDat_E = "No Fault";
            }
            String printDat_switch = "";
            // Bit 16 takes priority over bit 17. For example, 0x00030000 yields CHARGE, and a word
            // with neither bit set yields the standby text.
            printDat_switch += bit[16] == 1 ? ("CHARGE" + "  ") : bit[17] == 1 ? ("DISCHARGE" + "  ") : ("STANDY" + "  ");
            // Each remaining switch adds one ON/OFF entry in a fixed order, so the string always
            // lists all seven switches whatever the word holds.
            printDat_switch += bit[18] == 1 ? ("CHG MOS" + ":ON" + "  ") : ("CHG MOS" + ":OFF" + "  ");
            printDat_switch += bit[19] == 1 ? ("DSG MOS" + ":ON" + "  ") : ("DSG MOS" + ":OFF" + "  ");
            printDat_switch += bit[20] == 1 ? ("LIMIT MOS" + ":ON" + "  ") : ("LIMIT MOS" + ":OFF" + " ");
            printDat_switch += bit[21] == 1 ? ("HEAT MOS" + ":ON" + "  ") : ("HEAT MOS" + ":OFF" + " ");
            printDat_switch += bit[22] == 1 ? ("DRY CONTACT" + "1" + ":ON" + "  ") : ("DRY CONTACT" +"1"+ ":OFF" + "  ");
            printDat_switch += bit[23] == 1 ? ("DRY CONTACT" + "2" + ":ON" + "  ") : ("DRY CONTACT" +"2"+ ":OFF" + "  ");
            printDat_switch += bit[24] == 1 ? ("PRE MOS" + ":ON" + "  ") : ("PRE MOS" + ":OFF" + "  ");
            this.faultAndSys_st = printDat_chn;
            this.faultAndSys_st_E = printDat_E;
            this.switch_statu = printDat_switch;
        }
    }


}
