/*
 * Turns a worktype list and a comma-separated gwcode list into a c_function of boolean flags,
 * stores it on Client.Instance.Operater.Function and returns whether the caller may proceed. An
 * empty gwcode returns false at once. A worktype containing the code "22" stores a freshly
 * constructed c_function, with no flags set here, and returns true without any query. Otherwise
 * the codes are quoted into an in-list for Client.Instance.GetGangweiFunction. The Popedom1 to
 * Popedom17 columns of the returned rows are joined per column, split on commas and tested for
 * exact code strings. Operater.Function is replaced only on the two true paths; the false paths
 * leave its earlier value in place.
 */
using System;
using System.Linq;
using System.Data;
using DorvaTixCommon.Model;
using FenlaRa.ContractClient;
namespace FenlaRa
{
    public class FunctionLoad
    {
        /// <summary>
        /// gwcode must be non-null because Trim is called on it before any other check, and
        /// worktype must be non-null because it is split straight away.
        /// </summary>
        public static bool Load(string worktype, string gwcode)
        {
            // Created before the early exits so the "22" path can store it exactly as constructed,
            // without any flag assigned by this method.
            c_function function = new c_function();
            bool flag = false;
            //岗位为未分配不进入菜单
            if (gwcode.Trim().Length == 0)
            {
                // Returns before Operater.Function is touched, so whatever it held from an earlier
                // call stays in place.
                return flag = false;
            }
            //职能包括投标后续工作不进入菜单
            string[] arr = worktype.Split(',');
            // Contains on the split array tests exact token equality with no trimming, so worktype
            // "21,22" matches, while "21, 22" yields the token " 22" and does not, nor does "122".
            if (arr.Contains("22"))
            {
                // The object stored here still has only the values its constructor gives it,
                // because none of the flag assignments below have run yet.
                Client.Instance.Operater.Function = function;
                return flag = true;
            }
            // Collects each non-empty code wrapped in single quotes and followed by a comma, e.g.
            // gwcode "a,,b" gives "'a','b',".
            string strNumber = "";
            string[] gw = gwcode.Split(',');
            if (gw.Length != 0)
            {
                for (int i = 0; i < gw.Length; i++)
                {
                    // Empty entries from doubled or trailing commas are skipped, but
                    // whitespace-only entries are kept, so " a" becomes the literal "' a'".
                    if (!string.IsNullOrEmpty(gw[i].ToString()))
                    {
                        // Doubling each single quote keeps a code such as o'k as one quoted
                        // literal 'o''k' inside the condition string.
                        strNumber += "'" + gw[i].ToString().Replace("'", "''") + "'"+",";
                    }
                }
            }
            // Removes the trailing comma left by the loop, turning "'a','b'," into "'a','b'"; it
            // assumes the loop appended at least one code.
            strNumber = strNumber.Substring(0, strNumber.Length - 1);
            
            // With gwcode "a,b" the condition passed is " and gangwei_code in ('a','b') ".
            DataTable dt = Client.Instance.GetGangweiFunction(" and gangwei_code in (" + strNumber + ") ");//取得岗位对应的功能权限表
            // No rows means no permission data, so false is returned and Operater.Function keeps
            // its earlier value.
            if (dt.Rows.Count == 0)
            {
                return flag = false;
            }
            // One accumulator per Popedom column, filled with the values of that column from every
            // returned row.
            string one = "", two = "", three = "", four = "", five = "", six = "", seven = "", eight = "", nine = "", ten = "";
            string eleven = "", twelve = "", thirteen = "", fourteen = "", fifteen = "", sixteen = "", seventeen = "";

            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Values from all rows are joined with no separator, so codes from different
                    // rows stay apart only when a stored value ends with a comma: "1,2," then "3"
                    // gives "1,2,3", while "1,2" then "3" gives "1,23". A DBNull cell adds an
                    // empty string. Where the values are comma-terminated, the result is the union
                    // of every row's codes.
                    one += dt.Rows[i]["Popedom1"].ToString();
                    two += dt.Rows[i]["Popedom2"].ToString();
                    three += dt.Rows[i]["Popedom3"].ToString();
                    four += dt.Rows[i]["Popedom4"].ToString();
                    five += dt.Rows[i]["Popedom5"].ToString();
                    six += dt.Rows[i]["Popedom6"].ToString();
                    seven += dt.Rows[i]["Popedom7"].ToString();
                    eight += dt.Rows[i]["Popedom8"].ToString();
                    nine += dt.Rows[i]["Popedom9"].ToString();
                    ten += dt.Rows[i]["Popedom10"].ToString();
                    eleven += dt.Rows[i]["Popedom11"].ToString();
                    twelve += dt.Rows[i]["Popedom12"].ToString();
                    thirteen += dt.Rows[i]["Popedom13"].ToString();
                    fourteen += dt.Rows[i]["Popedom14"].ToString();
                    fifteen += dt.Rows[i]["Popedom15"].ToString();
                    sixteen += dt.Rows[i]["Popedom16"].ToString();
                    seventeen += dt.Rows[i]["Popedom17"].ToString();
                }
            }
            // Split keeps empty entries and surrounding spaces, so "1,,10," gives "1", "", "10",
            // "", and a token " 2" matches no code below.
            string[] A = one.Split(',');
            string[] B = two.Split(',');
            string[] C = three.Split(',');
            string[] D = four.Split(',');
            string[] E = five.Split(',');
            string[] F = six.Split(',');
            string[] G = seven.Split(',');
            string[] H = eight.Split(',');
            string[] I = nine.Split(',');
            string[] J = ten.Split(',');
            string[] K = eleven.Split(',');
            string[] L = twelve.Split(',');
            string[] M = thirteen.Split(',');
            string[] N = fourteen.Split(',');
            string[] O = fifteen.Split(',');
            string[] P = sixteen.Split(',');
            string[] Q = seventeen.Split(',');

            #region 功能目录


            // Each flag is true only when its exact code string appears among the column's tokens,
            // so "1" does not match "10" or "11". Popedom1 feeds A1 to A38, and codes above 38 in
            // that column set nothing.
            function.A1 = A.Contains("1");
            function.A2 = A.Contains("2");
            function.A3 = A.Contains("3");
            function.A4 = A.Contains("4");
            function.A5 = A.Contains("5");
            function.A6 = A.Contains("6");
            function.A7 = A.Contains("7");
            function.A8 = A.Contains("8");
            function.A9 = A.Contains("9");
            function.A10 = A.Contains("10");
            function.A11 = A.Contains("11");
            function.A12 = A.Contains("12");
            function.A13 = A.Contains("13");
            function.A14 = A.Contains("14");
            function.A15 = A.Contains("15");
            function.A16 = A.Contains("16");
            function.A17 = A.Contains("17");
            function.A18 = A.Contains("18");
            function.A19 = A.Contains("19");
            function.A20 = A.Contains("20");
            function.A21 = A.Contains("21");
            function.A22 = A.Contains("22");
            function.A23 = A.Contains("23");
            function.A24 = A.Contains("24");
            function.A25 = A.Contains("25");
            function.A26 = A.Contains("26");
            function.A27 = A.Contains("27");
            function.A28 = A.Contains("28");
            function.A29 = A.Contains("29");
            function.A30 = A.Contains("30");
            function.A31 = A.Contains("31");
            function.A32 = A.Contains("32");
            function.A33 = A.Contains("33");
            function.A34 = A.Contains("34");
            function.A35 = A.Contains("35");
            function.A36 = A.Contains("36");
            function.A37 = A.Contains("37");
            function.A38 = A.Contains("38");

            // Popedom2 codes 1 to 7 map to B1 to B7; each following letter reads the next Popedom
            // column in the same way, ending with Q from Popedom17.
            function.B1 = B.Contains("1");
            function.B2 = B.Contains("2");
            function.B3 = B.Contains("3");
            function.B4 = B.Contains("4");
            function.B5 = B.Contains("5");
            function.B6 = B.Contains("6");
            function.B7 = B.Contains("7");

            function.C1 = C.Contains("1");
            function.C2 = C.Contains("2");
            function.C3 = C.Contains("3");
            function.C4 = C.Contains("4");
            function.C5 = C.Contains("5");
            function.C6 = C.Contains("6");
            function.C7 = C.Contains("7");
            function.C8 = C.Contains("8");

            function.D1 = D.Contains("1");
            function.D2 = D.Contains("2");
            function.D3 = D.Contains("3");
            function.D4 = D.Contains("4");
            function.D5 = D.Contains("5");
            function.D6 = D.Contains("6");
            function.D7 = D.Contains("7");

            function.E1 = E.Contains("1");
            function.E2 = E.Contains("2");
            function.E3 = E.Contains("3");
            function.E4 = E.Contains("4");
            function.E5 = E.Contains("5");

            // Popedom6 has the second-widest range, codes 1 to 19 for F1 to F19.
            function.F1 = F.Contains("1");
            function.F2 = F.Contains("2");
            function.F3 = F.Contains("3");
            function.F4 = F.Contains("4");
            function.F5 = F.Contains("5");
            function.F6 = F.Contains("6");
            function.F7 = F.Contains("7");
            function.F8 = F.Contains("8");
            function.F9 = F.Contains("9");
            function.F10 = F.Contains("10");
            function.F11 = F.Contains("11");
            function.F12 = F.Contains("12");
            function.F13 = F.Contains("13");
            function.F14 = F.Contains("14");
            function.F15 = F.Contains("15");
            function.F16 = F.Contains("16");
            function.F17 = F.Contains("17");
            function.F18 = F.Contains("18");
            function.F19 = F.Contains("19");

            function.G1 = G.Contains("1");
            function.G2 = G.Contains("2");
            function.G3 = G.Contains("3");
            function.G4 = G.Contains("4");
            function.G5 = G.Contains("5");
            function.G6 = G.Contains("6");
            function.G7 = G.Contains("7");
            function.G8 = G.Contains("8");
            function.G9 = G.Contains("9");
            function.G10 = G.Contains("10");

            function.H1 = H.Contains("1");
            function.H2 = H.Contains("2");
            function.H3 = H.Contains("3");
            function.H4 = H.Contains("4");
            function.H5 = H.Contains("5");

            function.I1 = I.Contains("1");
            function.I2 = I.Contains("2");
            function.I3 = I.Contains("3");
            function.I4 = I.Contains("4");
            function.I5 = I.Contains("5");
            function.I6 = I.Contains("6");
            function.I7 = I.Contains("7");
            function.I8 = I.Contains("8");
            function.I9 = I.Contains("9");
            function.I10 = I.Contains("10");
            function.I11 = I.Contains("11");

            // Popedom10 codes 1 to 16 map to J1 to J16; a code such as "17" in this column sets
            // nothing.
            function.J1 = J.Contains("1");
            function.J2 = J.Contains("2");
            function.J3 = J.Contains("3");
            function.J4 = J.Contains("4");
            function.J5 = J.Contains("5");
            function.J6 = J.Contains("6");
            function.J7 = J.Contains("7");
            function.J8 = J.Contains("8");
            function.J9 = J.Contains("9");
            function.J10 = J.Contains("10");
            function.J11 = J.Contains("11");
            function.J12 = J.Contains("12");
            function.J13 = J.Contains("13");
            function.J14 = J.Contains("14");
            function.J15 = J.Contains("15");
            function.J16 = J.Contains("16");

            function.K1 = K.Contains("1");
            function.K2 = K.Contains("2");
            function.K3 = K.Contains("3");
            function.K4 = K.Contains("4");
            function.K5 = K.Contains("5");
            function.K6 = K.Contains("6");
            function.K7 = K.Contains("7");
            function.K8 = K.Contains("8");
            function.K9 = K.Contains("9");
            function.K10 = K.Contains("10");
            function.K11 = K.Contains("11");
            function.K12 = K.Contains("12");
            function.K13 = K.Contains("13");
            function.K14 = K.Contains("14");
            function.K15 = K.Contains("15");

            // Popedom12 has the narrowest range, codes 1 to 3 for L1 to L3.
            function.L1 = L.Contains("1");
            function.L2 = L.Contains("2");
            function.L3 = L.Contains("3");

            function.M1 = M.Contains("1");
            function.M2 = M.Contains("2");
            function.M3 = M.Contains("3");
            function.M4 = M.Contains("4");
            function.M5 = M.Contains("5");
            function.M6 = M.Contains("6");
            function.M7 = M.Contains("7");
            function.M8 = M.Contains("8");
            function.M9 = M.Contains("9");

            function.N1 = N.Contains("1");
            function.N2 = N.Contains("2");
            function.N3 = N.Contains("3");
            function.N4 = N.Contains("4");
            function.N5 = N.Contains("5");
            function.N6 = N.Contains("6");
            function.N7 = N.Contains("7");
            function.N8 = N.Contains("8");
            function.N9 = N.Contains("9");
            function.N10 = N.Contains("10");
            function.N11 = N.Contains("11");
            function.N12 = N.Contains("12");

            function.O1 = O.Contains("1");
            function.O2 = O.Contains("2");
            function.O3 = O.Contains("3");
            function.O4 = O.Contains("4");
            function.O5 = O.Contains("5");
            function.O6 = O.Contains("6");
            function.O7 = O.Contains("7");
            function.O8 = O.Contains("8");

            // Popedom16 codes 1 to 17 map to P1 to P17.
            function.P1 = P.Contains("1");
            function.P2 = P.Contains("2");
            function.P3 = P.Contains("3");
            function.P4 = P.Contains("4");
            function.P5 = P.Contains("5");
            function.P6 = P.Contains("6");
            function.P7 = P.Contains("7");
            function.P8 = P.Contains("8");
            function.P9 = P.Contains("9");
            function.P10 = P.Contains("10");
            function.P11 = P.Contains("11");
            function.P12 = P.Contains("12");
            function.P13 = P.Contains("13");
            function.P14 = P.Contains("14");
            function.P15 = P.Contains("15");
            function.P16 = P.Contains("16");
            function.P17 = P.Contains("17");

            // Popedom17 codes 1 to 12 map to Q1 to Q12, the last group read.
            function.Q1 = Q.Contains("1");
            function.Q2 = Q.Contains("2");
            function.Q3 = Q.Contains("3");
            function.Q4 = Q.Contains("4");
            function.Q5 = Q.Contains("5");
            function.Q6 = Q.Contains("6");
            function.Q7 = Q.Contains("7");
            function.Q8 = Q.Contains("8");
            function.Q9 = Q.Contains("9");
            function.Q10 = Q.Contains("10");
            function.Q11 = Q.Contains("11");
            function.Q12 = Q.Contains("12");


            
            // The object is assigned only after all its flags have been set, replacing any
            // c_function stored by an earlier call.
            Client.Instance.Operater.Function = function;
            // True here means only that rows were found; rows whose Popedom cells are all empty
            // still reach this point with every flag false.
            return flag = true;
            #endregion
        }
    }

}
