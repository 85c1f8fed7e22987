/*
 * A dialog for splitting one goods item into a lower-level item at a fixed ratio. Load fills the
 * current item's labels, picks the warehouse, shows its stock, lists candidate lower items and
 * reads any existing split ratio from GoodsAssembleBOM, locking the ratio and choice if one
 * exists. Changing the selected lower item refreshes its details, and a selected value of 0
 * unlocks the fields for entering a new item. The quantity after splitting is recomputed whenever
 * the quantity or ratio text changes. save_拆分比例 creates the lower item when needed, checks the
 * existing ratio rows, then adds a new ratio row.
 */
using System.Linq;
using AxgrproLib;
using RightManage;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Parameters;
namespace Common
{
	public partial class FrmD_拆分 : Frame.FrmBaseDialog
	{
	    /// <summary>
	    /// Must be set by the caller before the form loads; Load shows a message and stops when it
	    /// is null.
	    /// </summary>
	    public o_Goods _oGoods_当前商品;
        /// <summary>
        /// Fixes and locks the warehouse only when the chain-mode warehouse limit does not apply.
        /// </summary>
        public o_Lib _oLib;
        /// <summary>
        /// Existing ratio row found for the current item at load, or null when there is none.
        /// </summary>
        private o_GoodsBili _oGoodsBili_下级;
        private o_Goods _oGoods_下级商品;
        private bool _IsHave_进价利润查看权;
        /// <summary>
        /// When set before load, the batch checkbox starts checked.
        /// </summary>
        public o_NowLib nowLib;
        /// <summary>
        /// 拆分商品
        /// </summary>
        public FrmD_拆分()
		{
			InitializeComponent();
		}
        
		private void FrmD_拆分数量_Load(object sender, System.EventArgs e)
		{
			if(_oGoods_当前商品==null)
			{
				MessageBox.Show("当前商品 为NULL");
				return;
			}
			if(nowLib!=null)
			{
				chk_指定批次.Checked=true;
			}
		    _IsHave_进价利润查看权 =
				biz_Right.os_NowOperatorRights.isHaveRight("进销存.商品档案", "查看进价利润");
			lb_品名_当前商品.Text = _oGoods_当前商品.rItemName;
			lb_规格_当前商品.Text = _oGoods_当前商品.rItemNumber;
			lb_单位_当前商品.Text = _oGoods_当前商品.rUnit;
			lb_售价_当前商品.Text = _oGoods_当前商品.DefaultPrice.ToString("#0.##");
			lb_换算说明_下级商品.Text = "下级商品 为【"+_oGoods_当前商品.rUnit+"】明细";
			// The chain-mode limit takes priority over _oLib; with neither, the combobox keeps its
			// default selection.
			if(Frame.global_Set.LimitLibID!=0 && Frame.global_Set.is_连锁模式)
			{
				cb_仓库_当前商品.SelectedValue = Frame.global_Set.LimitLibID;
				txt_仓库_当前商品.Text = cb_仓库_当前商品.Text;
				cb_仓库_当前商品.Enabled = false;
			} else {
				if(_oLib!=null)
				{
					cb_仓库_当前商品.SelectedValue = _oLib.ItemDefID;
					txt_仓库_当前商品.Text = cb_仓库_当前商品.Text;
					cb_仓库_当前商品.Enabled = false;
				}
			}
			// Stock is read for whichever warehouse is selected after the step above; a null
			// SelectedValue converts to 0.
			int _LibItemDefID = Convert.ToInt32(cb_仓库_当前商品.SelectedValue); //在库数量
			var _Count = new db_NowLib().get_在库数量(_oGoods_当前商品.ItemDefID, _LibItemDefID);
			txt_数量_当前商品.Text = _Count.ToString("#0.##");

			// Candidates are looked up by the current item's name and ID.
			o_Goods[] _oGoods_多 = biz_Goods.get_ArrByItemName(_oGoods_当前商品.rItemName, _oGoods_当前商品.ItemDefID);
			cb_选择下级商品.DataSource = _oGoods_多;
			cb_选择下级商品.DisplayMember = "rItemName";
			cb_选择下级商品.ValueMember = "ItemDefID";
			// Selects the last candidate; on an empty list this is -1, meaning no selection.
			cb_选择下级商品.SelectedIndex = cb_选择下级商品.Items.Count-1;
			if(cb_单位_下级商品.Items.Count>0)
			{
				cb_单位_下级商品.SelectedIndex = cb_单位_下级商品.Items.Count-1;
			}
            // Joins the ratio rows to the goods table on the lower item so its price and unit come
            // along.
            _oGoodsBili_下级 = biz_GoodsBili.get_Obj("Select bi.*," +
				"good.DefaultPrice,good.rUnit,LibItemDefID from GoodsAssembleBOM bi" +
				" left join good_Goods good on good.ItemDefID=bi.SmallItemDefID" + 
                " where bi.IsDelete=0 and bi.View_BigItemDefID="+_oGoods_当前商品.ItemDefID.ToString());
			// An existing ratio locks the ratio and lower-item choice until the edit button
			// unlocks them.
			if(_oGoodsBili_下级!=null)
			{
				txt_拆分比例.Text = _oGoodsBili_下级.SpecificationRatio.ToString("#0.##");
				cb_选择下级商品.SelectedValue = _oGoodsBili_下级.SmallItemDefID;
				txt_拆分比例.Enabled = false;
				cb_选择下级商品.Enabled = false;
				lb_说明_选择下级商品.Enabled = false;
				btn_编辑下级商品.Enabled = true;
			}
			// Called directly because the selection may not have changed, so the
			// SelectedIndexChanged handler may not have run.
			refresh_下级商品信息();
		}
		
		private void btn_编辑下级商品_Click(object sender, System.EventArgs e)
		{
			txt_拆分比例.Enabled = true;
			cb_选择下级商品.Enabled = true;
			lb_说明_选择下级商品.Enabled = true;
			btn_编辑下级商品.Enabled = false;
		}
		
		private void FrmD_拆分_Shown(object sender, System.EventArgs e)
		{
			txt_拆分数量.Focus();
		}

		private void refresh_下级商品信息()
		{
			int _SmallItemDefID;
			// A value of 0 (or a null that converts to 0) means a new lower item, whose unit, spec
			// and price the user must type in.
			bool _Is新商品 = Convert.ToInt32(cb_选择下级商品.SelectedValue)==0;
			if(!_Is新商品)
			{
				_SmallItemDefID = Convert.ToInt32(cb_选择下级商品.SelectedValue);
				_oGoods_下级商品 = biz_Goods.get_ObjByID(_SmallItemDefID.ToString());
				if(_oGoods_下级商品!=null)
				{
					lb_规格_下级商品.Text = _oGoods_下级商品.rItemNumber;
					lb_单位_下级商品.Text = _oGoods_下级商品.rUnit;
					lb_换算说明_下级单位.Text = _oGoods_下级商品.rUnit;
					lb_售价_下级商品.Text = _oGoods_下级商品.DefaultPrice.ToString("#0.##");
					cb_选择下级商品.SelectedValue = _oGoods_下级商品.ItemDefID;
					cb_单位_下级商品.Text = _oGoods_下级商品.rUnit;
				} //若有查询到值
			}
			// These inputs are enabled only for a new item, since an existing item's values come
			// from its record.
			btn_编辑单位_下级商品.Enabled = _Is新商品;
			txt_售价_下级商品.Enabled = _Is新商品;
			txt_规格_下级商品.Enabled = _Is新商品;
			cb_单位_下级商品.Enabled = _Is新商品;
		}
		
		private void cb_选择下级商品_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			refresh_下级商品信息();
		}
		
		private void txt_拆分数量_TextChanged(object sender, System.EventArgs e)
		{
			Do_计算拆后数量();
		}
		
		private void txt_拆分比例_TextChanged(object sender, System.EventArgs e)
		{
			lb_换算比例.Text = txt_拆分比例.Text;
			Do_计算拆后数量();
		}
		
		/// <summary>
		/// Example: ratio 12 and quantity 3 give 36, shown as "36"; ratio 0.5 and quantity 3 give
		/// "1.5". An empty or non-positive ratio leaves the result blank, and non-numeric ratio
		/// text makes Convert.ToDecimal throw.
		/// </summary>
		private void Do_计算拆后数量()
		{
			decimal _Val_拆分比例, _Val_拆分数量, _Val_拆后数量;
			txt_拆后数量.Text = "";
			if(txt_拆分比例.Text.Trim() != "")
			{
				_Val_拆分比例 = Convert.ToDecimal(txt_拆分比例.Text);
				if(_Val_拆分比例 > new decimal(0))
				{
					_Val_拆分数量 = Frame.DataType.strToDecimal(txt_拆分数量.Text);
					_Val_拆后数量 = decimal.Multiply(_Val_拆分数量, _Val_拆分比例);
					txt_拆后数量.Text = _Val_拆后数量.ToString("#0.##");
				}
			}
		}
		
		/// <summary>
		/// Returns an empty string on success, otherwise a message to show.
		/// </summary>
		private string save_拆分比例()
		{
			int _SmallItemDefID;
			o_Goods _obj_Goods_下级;
			string _str_CodingCode;
			int _NewItemDefID;
			os_GoodsBili _os_GoodsBili;
			o_GoodsBili _oGoodsBili, _oGoodsBili_新;
			string _str_Sql;
			o_GoodsBili[] _oGoodsBilis_;
			int _BigDefID, j;
			_SmallItemDefID = Convert.ToInt32(cb_选择下级商品.SelectedValue);
			_obj_Goods_下级 = biz_Goods.get_ObjByID(_SmallItemDefID.ToString());
			// No record for the selected ID, so a new lower item is built from the current item's
			// name, category and rExInt32 plus the typed unit, spec and price, with a code derived
			// from the name's pinyin.
			if(_obj_Goods_下级 == null)
			{
				_obj_Goods_下级 = new o_Goods();
				_obj_Goods_下级.rItemName = _oGoods_当前商品.rItemName;
				_obj_Goods_下级.rUnit = cb_单位_下级商品.Text; //新的单位
				_obj_Goods_下级.rItemNumber = txt_规格_下级商品.Text; //新的规格
				_obj_Goods_下级.DefaultPrice = Frame.DataType.strToDecimal(txt_售价_下级商品.Text);
				_obj_Goods_下级.rCategoryID = _oGoods_当前商品.rCategoryID;
				_obj_Goods_下级.rExInt32 = _oGoods_当前商品.rExInt32;
				_str_CodingCode = CPublic.Var.get_拼音码(_oGoods_当前商品.rItemName);
				_obj_Goods_下级.rCodingCode = biz_Goods.get_新编码(_str_CodingCode);
				_NewItemDefID = 0;
				if(biz_Goods.Add(_obj_Goods_下级, ref _NewItemDefID)==false)
				{
					return "保存失败!";
				}
				_obj_Goods_下级.ItemDefID = _NewItemDefID;
			}
			// Same query as in Load, reread so the check uses the rows as they are now.
			_str_Sql = ("Select bi.*," +
				"good.DefaultPrice,good.rUnit,LibItemDefID from GoodsAssembleBOM bi" +
				" left join good_Goods good on good.ItemDefID=bi.SmallItemDefID" + 
                " where bi.IsDelete=0 and bi.View_BigItemDefID="+_oGoods_当前商品.ItemDefID.ToString());
			_os_GoodsBili =biz_GoodsBili.get_Objs(_str_Sql);
			if(_os_GoodsBili != null)
			{
				_oGoodsBilis_ = _os_GoodsBili.objs;
				for(j=0; j<_oGoodsBilis_.Length; j++)
				{
					_oGoodsBili = _oGoodsBilis_[j];
					_BigDefID = _oGoodsBili.Show_BigDefID;
					// Any existing row whose Show_BigDefID differs from its SmallItemDefID aborts
					// the save before anything is added.
					if(_BigDefID.ToString() != _oGoodsBili.SmallItemDefID.ToString())
					{
						return "下级商品关联有误,保存失败";
					}
				}
			}
			// A new ratio row is added even when rows already exist; non-numeric ratio text makes
			// decimal.Parse throw.
			_oGoodsBili_新 = new o_GoodsBili();
			_oGoodsBili_新.View_BigItemDefID = _oGoods_当前商品.ItemDefID;
			_oGoodsBili_新.SmallItemDefID = _obj_Goods_下级.ItemDefID;
			_oGoodsBili_新.SpecificationRatio = decimal.Parse(txt_拆分比例.Text);
			if(biz_GoodsBili.Add(_oGoodsBili_新) == false)
			{
				return "拆分比例保存失败!";
			}
			
			return "";
		}
	}
}
