/*
 * Builds the list of stores to process for product code glngJAN. Slot 1 is always the current
 * store. Each other store ticked in the store-selection form is then appended, with flags showing
 * whether its product and order-product records were found. The shared buffers gobjSyohn and
 * gobjSyohn_h are cleared before each lookup. Index 0 of gudtTenpo is never filled, and
 * gintTenpo_Max holds the last filled index.
 */
namespace H1210MT
{
    public partial class FrmH1210MT : System.Windows.Forms.Form
    {
    	private void sub処理店舗取得()
    	{
    		// Inside checked, integer overflow in the counters throws instead of wrapping.
    		checked {
    			ModH1210MT_Main.gudtTenpo = new ModH1210MT_Main.TENPO[2];
    			ModH1210MT_Main.gudtTenpo[1].intT_CD = ModH1210MT_Main.gintTENPO;
    			// For the current store, the product flag comes from mint処理区分 (false when it is 1)
    			// rather than from a lookup. Only the order-product record is looked up.
    			if (this.mint処理区分 == 1) {
    				ModH1210MT_Main.gudtTenpo[1].bln商品Get = false;
    			} else {
    				ModH1210MT_Main.gudtTenpo[1].bln商品Get = true;
    			}
    			ModH1210MT_Main.gintTenpo_Max = 1;
    			clsSYOHN_H.mclsSYOHN_H objSyohnH = ModH1210MT_Main.gobjSyohn_h;
    			objSyohnH.sub発注商品_Clear_All();
    			objSyohnH.mudtSYOHN_H[0].mintKAISYA = ModH1210MT_Main.gintIni会社;
    			objSyohnH.mudtSYOHN_H[0].mintTENPO = ModH1210MT_Main.gintTENPO;
    			objSyohnH.mudtSYOHN_H[0].mlngCD = ModH1210MT_Main.glngJAN;
    			ModH1210MT_Main.gudtTenpo[1].bln発注get = objSyohnH.fnc発注商品_get();
    			objSyohnH = null;
    			// Next free slot. Each accepted store grows the array by one with CopyArray,
    			// keeping earlier entries. With two extra stores, the length is 4, indices 1 to 3
    			// are used, and gintTenpo_Max is 3.
    			int intPos = 2;
    			Frm店舗選択.mFrm店舗選択 frm店舗選択 = ModH1210MT_Main.gobj店舗選択;
    			if (frm店舗選択.mintTenpo_Max != 0) {
    				for (int i = 0; i <= frm店舗選択.mintTenpo_Max - 1; i++) {
    					// The current store is skipped so it is never listed twice, and unticked
    					// stores are ignored.
    					if (frm店舗選択.mudtTENPO_SET[i].intCd != ModH1210MT_Main.gintTENPO && frm店舗選択.mudtTENPO_SET[i].blnTSEL) {
    						ModH1210MT_Main.gudtTenpo = (ModH1210MT_Main.TENPO[])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray(ModH1210MT_Main.gudtTenpo, new ModH1210MT_Main.TENPO[intPos + 1]);
    						ModH1210MT_Main.gudtTenpo[intPos].intT_CD = frm店舗選択.mudtTENPO_SET[i].intCd;
    						clsSYOHN.mclsSYOHN objSyohn = ModH1210MT_Main.gobjSyohn;
    						objSyohn.sub商品_Clear_All();
    						objSyohn.mudtSYOHN[0].mintKAISYA = ModH1210MT_Main.gintIni会社;
    						objSyohn.mudtSYOHN[0].mintTENPO = ModH1210MT_Main.gudtTenpo[intPos].intT_CD;
    						objSyohn.mudtSYOHN[0].mlngCD = ModH1210MT_Main.glngJAN;
    						ModH1210MT_Main.gudtTenpo[intPos].bln商品Get = objSyohn.fnc商品_get();
    						objSyohn = null;
    						clsSYOHN_H.mclsSYOHN_H objSyohnH2 = ModH1210MT_Main.gobjSyohn_h;
    						objSyohnH2.sub発注商品_Clear_All();
    						objSyohnH2.mudtSYOHN_H[0].mintKAISYA = ModH1210MT_Main.gintIni会社;
    						objSyohnH2.mudtSYOHN_H[0].mintTENPO = ModH1210MT_Main.gudtTenpo[intPos].intT_CD;
    						objSyohnH2.mudtSYOHN_H[0].mlngCD = ModH1210MT_Main.glngJAN;
    						ModH1210MT_Main.gudtTenpo[intPos].bln発注get = objSyohnH2.fnc発注商品_get();
    						objSyohnH2 = null;
    						ModH1210MT_Main.gintTenpo_Max = intPos;
    						intPos++;
    					}
    				}
    			}
    			frm店舗選択 = null;
    		}
    	}
    }
}
