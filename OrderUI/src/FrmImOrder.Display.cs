/*
 * Sets up how the order form looks: field captions and which input controls are enabled depend on
 * the job type, the conveyance type text and the store type text, each compared against strings
 * fetched from ResourceHolder.StringLookup. Two collapsible sections, the main extra info and the
 * product extra info, are toggled by buttons. Each toggle resizes or shifts controls by fixed
 * pixel amounts, flips its flag and saves the new state to an INI entry. GetAddinfo reads those
 * entries back and applies only the expanding steps, so it expects the collapsed layout when it
 * runs. Double-clicking the main grid opens a FrmAppDeclarekey window on a table of MySet.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using BaseClient;
using MyControls;
using OrderLogic;
using GetDeclarekey;
using JobUI;

namespace OrderUI
{
	public partial class FrmImOrder : FrmBase
	{
		/// <summary>
		/// Captions change only when Jobtype equals the looked-up string; for any other job type
		/// the labels keep their current text.
		/// </summary>
		private void SetShowText()
		{
			if (this.Jobtype == ResourceHolder.StringLookup.GetString(3386))
			{
				this.Text = ResourceHolder.StringLookup.GetString(3394);
				this.Lbl_storetype.Text = ResourceHolder.StringLookup.GetString(3406);
				this.Lbl_instoreno.Text = ResourceHolder.StringLookup.GetString(3420);
				this.Lbl_indate.Text = ResourceHolder.StringLookup.GetString(3434);
				this.Lbl_arrive.Text = ResourceHolder.StringLookup.GetString(3448);
				this.Lbl_port.Text = ResourceHolder.StringLookup.GetString(3464);
				this.Lbl_declaredate.Text = ResourceHolder.StringLookup.GetString(3478);
				this.Lbl_tradeunit.Text = ResourceHolder.StringLookup.GetString(3492);
			}
		}

		/// <summary>
		/// Each of the three recognised conveyance types enables the five transport controls and
		/// sets their captions, and the first two share the voyage and booking captions. Any other
		/// value, including empty text, disables those controls but leaves the captions as they
		/// were.
		/// </summary>
		private void SetShowItem()
		{
			if (this.conveyancetype.Text == ResourceHolder.StringLookup.GetString(3506))
			{
				this.Lbl_shipname.Text = ResourceHolder.StringLookup.GetString(3518);
				this.Lbl_shipComnany.Text = ResourceHolder.StringLookup.GetString(3536);
				this.Lbl_voyage.Text = ResourceHolder.StringLookup.GetString(3550);
				this.Lbl_bookingNo.Text = ResourceHolder.StringLookup.GetString(3568);
				this.shipComnany.Enabled = true;
				this.shipname.Enabled = true;
				this.voyage.Enabled = true;
				this.bookingno.Enabled = true;
				this.Btn_Cygs.Enabled = true;
			}
			else if (this.conveyancetype.Text == ResourceHolder.StringLookup.GetString(3582))
			{
				this.Lbl_shipname.Text = ResourceHolder.StringLookup.GetString(3594);
				this.Lbl_shipComnany.Text = ResourceHolder.StringLookup.GetString(3612);
				this.Lbl_voyage.Text = ResourceHolder.StringLookup.GetString(3550);
				this.Lbl_bookingNo.Text = ResourceHolder.StringLookup.GetString(3568);
				this.shipComnany.Enabled = true;
				this.shipname.Enabled = true;
				this.voyage.Enabled = true;
				this.bookingno.Enabled = true;
				this.Btn_Cygs.Enabled = true;
			}
			else if (this.conveyancetype.Text == ResourceHolder.StringLookup.GetString(3626))
			{
				this.Lbl_shipname.Text = ResourceHolder.StringLookup.GetString(3638);
				this.Lbl_shipComnany.Text = ResourceHolder.StringLookup.GetString(3652);
				this.Lbl_voyage.Text = ResourceHolder.StringLookup.GetString(3666);
				this.Lbl_bookingNo.Text = ResourceHolder.StringLookup.GetString(3680);
				this.shipComnany.Enabled = true;
				this.shipname.Enabled = true;
				this.voyage.Enabled = true;
				this.bookingno.Enabled = true;
				this.Btn_Cygs.Enabled = true;
			}
			else
			{
				this.shipComnany.Enabled = false;
				this.shipname.Enabled = false;
				this.voyage.Enabled = false;
				this.bookingno.Enabled = false;
				this.Btn_Cygs.Enabled = false;
			}
			// Contains means a store type that only includes either looked-up string still counts.
			// In that case the trade fields are enabled and taxrefund becomes a free-text
			// DropDown; otherwise DropDownList limits it to list items.
			if (this.storetype.Text.Contains(ResourceHolder.StringLookup.GetString(3696)) || this.storetype.Text.Contains(ResourceHolder.StringLookup.GetString(3704)))
			{
				this.intcustoms.Checked = true;
				this.handno.Enabled = true;
				this.contractno.Enabled = true;
				this.carryno.Enabled = true;
				this.tradeunitno.Enabled = true;
				this.Btn_Jy.Enabled = true;
				this.contractdate.Enabled = true;
				this.invoiceno.Enabled = true;
				this.taxrefund.DropDownStyle = ComboBoxStyle.DropDown;
				this.taxrefund.Enabled = true;
			}
			else
			{
				this.intcustoms.Checked = false;
				this.handno.Enabled = false;
				this.contractno.Enabled = false;
				this.carryno.Enabled = false;
				this.tradeunitno.Enabled = false;
				this.Btn_Jy.Enabled = false;
				this.contractdate.Enabled = false;
				this.invoiceno.Enabled = false;
				this.taxrefund.DropDownStyle = ComboBoxStyle.DropDownList;
				this.taxrefund.Enabled = false;
			}
			// Only two caption sets exist. Set A uses 3464, 3478, 3720, 3736, 3448 and 3750, and
			// set B uses 3766, 3780, 3794, 3810, 3824 and 3720. Under the matching job type, a
			// store type containing 3704 gets A and anything else gets B. Under other job types, a
			// store type containing 3696 gets B and anything else gets A.
			if (this.Jobtype == ResourceHolder.StringLookup.GetString(3712))
			{
				if (this.storetype.Text.Contains(ResourceHolder.StringLookup.GetString(3704)))
				{
					this.Lbl_port.Text = ResourceHolder.StringLookup.GetString(3464);
					this.Lbl_declaredate.Text = ResourceHolder.StringLookup.GetString(3478);
					this.Lbl_country.Text = ResourceHolder.StringLookup.GetString(3720);
					this.Lbl_payment.Text = ResourceHolder.StringLookup.GetString(3736);
					this.Lbl_arrive.Text = ResourceHolder.StringLookup.GetString(3448);
					this.Lbl_aimport.Text = ResourceHolder.StringLookup.GetString(3750);
				}
				else
				{
					this.Lbl_port.Text = ResourceHolder.StringLookup.GetString(3766);
					this.Lbl_declaredate.Text = ResourceHolder.StringLookup.GetString(3780);
					this.Lbl_country.Text = ResourceHolder.StringLookup.GetString(3794);
					this.Lbl_payment.Text = ResourceHolder.StringLookup.GetString(3810);
					this.Lbl_arrive.Text = ResourceHolder.StringLookup.GetString(3824);
					this.Lbl_aimport.Text = ResourceHolder.StringLookup.GetString(3720);
				}
			}
			else if (this.storetype.Text.Contains(ResourceHolder.StringLookup.GetString(3696)))
			{
				this.Lbl_port.Text = ResourceHolder.StringLookup.GetString(3766);
				this.Lbl_declaredate.Text = ResourceHolder.StringLookup.GetString(3780);
				this.Lbl_country.Text = ResourceHolder.StringLookup.GetString(3794);
				this.Lbl_payment.Text = ResourceHolder.StringLookup.GetString(3810);
				this.Lbl_arrive.Text = ResourceHolder.StringLookup.GetString(3824);
				this.Lbl_aimport.Text = ResourceHolder.StringLookup.GetString(3720);
			}
			else
			{
				this.Lbl_port.Text = ResourceHolder.StringLookup.GetString(3464);
				this.Lbl_declaredate.Text = ResourceHolder.StringLookup.GetString(3478);
				this.Lbl_country.Text = ResourceHolder.StringLookup.GetString(3720);
				this.Lbl_payment.Text = ResourceHolder.StringLookup.GetString(3736);
				this.Lbl_arrive.Text = ResourceHolder.StringLookup.GetString(3448);
				this.Lbl_aimport.Text = ResourceHolder.StringLookup.GetString(3750);
			}
		}

		/// <summary>
		/// The button delegates to SetMainAddinfo, which also saves the new state.
		/// </summary>
		private void Btn_ShowAddInfo_Click(object sender, EventArgs e)
		{
			this.SetMainAddinfo();
		}

		private void Btn_AddPdInfo_Click(object sender, EventArgs e)
		{
			this.SetPdAddinfo();
		}

		/// <summary>
		/// Each call reverses the previous one: the form grows or shrinks by exactly 83 pixels, so
		/// repeated clicks always return to the same height.
		/// </summary>
		private void SetMainAddinfo()
		{
			if (!this.ifShowMainAddinfo)
			{
				this.Size = new Size(this.Size.Width, this.Size.Height + 83);
				this.Btn_ShowAddInfo.Text = ResourceHolder.StringLookup.GetString(3840);
				this.Line_Addinfo.Visible = true;
				this.AddInfoPanel.Visible = true;
				this.ifShowMainAddinfo = true;
			}
			else
			{
				this.Size = new Size(this.Size.Width, this.Size.Height - 83);
				this.Btn_ShowAddInfo.Text = ResourceHolder.StringLookup.GetString(3854);
				this.Line_Addinfo.Visible = false;
				this.AddInfoPanel.Visible = false;
				this.ifShowMainAddinfo = false;
			}
			// The height change moves the form off centre, so it is re-centred on the primary
			// screen's working area. For example, a 1920-pixel-wide working area and an
			// 800-pixel-wide form give X = 560.
			this.Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2);
			string strBool;
			if (this.ifShowMainAddinfo)
			{
				strBool = ResourceHolder.StringLookup.GetString(3868);
			}
			else
			{
				strBool = ResourceHolder.StringLookup.GetString(3874);
			}
			// Both toggles write to the same INI section (3880) under different keys (3898 here,
			// 3932 for the product section). GetAddinfo reads them back with the same key pairs.
			BaseOp.WriteIniData(ResourceHolder.StringLookup.GetString(3880), ResourceHolder.StringLookup.GetString(3898), strBool);
		}

		/// <summary>
		/// Expanding moves PalPd up 58 pixels and makes it 55 pixels taller, so its bottom edge
		/// rises by 3. A panel at Y=400 with height 100 becomes Y=342 with height 155, ending at
		/// 497 instead of 500. GrpPdList shrinks by 55 to make room, and collapsing applies the
		/// exact opposite offsets.
		/// </summary>
		private void SetPdAddinfo()
		{
			if (!this.ifShowPdAddinfo)
			{
				this.PalPd.Location = new Point(this.PalPd.Location.X, this.PalPd.Location.Y - 58);
				this.PalPd.Size = new Size(this.PalPd.Size.Width, this.PalPd.Size.Height + 55);
				this.GrpPdList.Size = new Size(this.GrpPdList.Size.Width, this.GrpPdList.Size.Height - 55);
				this.Btn_AddPdInfo.Text = ResourceHolder.StringLookup.GetString(3840);
				this.Line_PdAddinfo.Visible = true;
				this.PdAddInfoPanel.Visible = true;
				this.ifShowPdAddinfo = true;
			}
			else
			{
				this.PalPd.Location = new Point(this.PalPd.Location.X, this.PalPd.Location.Y + 58);
				this.PalPd.Size = new Size(this.PalPd.Size.Width, this.PalPd.Size.Height - 55);
				this.GrpPdList.Size = new Size(this.GrpPdList.Size.Width, this.GrpPdList.Size.Height + 55);
				this.Btn_AddPdInfo.Text = ResourceHolder.StringLookup.GetString(3854);
				this.PdAddInfoPanel.Visible = false;
				this.Line_PdAddinfo.Visible = false;
				this.ifShowPdAddinfo = false;
			}
			string strBool;
			if (this.ifShowPdAddinfo)
			{
				strBool = ResourceHolder.StringLookup.GetString(3868);
			}
			else
			{
				strBool = ResourceHolder.StringLookup.GetString(3874);
			}
			BaseOp.WriteIniData(ResourceHolder.StringLookup.GetString(3880), ResourceHolder.StringLookup.GetString(3932), strBool);
		}

		/// <summary>
		/// The anchors are set before any resizing, so the product grid stretches with the form and
		/// PalPd stays fixed to the bottom edge as the height changes.
		/// </summary>
		private void GetAddinfo()
		{
			this.GrpPdList.Anchor = (AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Bottom);
			this.PalPd.Anchor = (AnchorStyles.Left | AnchorStyles.Bottom);
			// A missing key yields the empty default. Because only the collapsed string counts as
			// false, an absent or unexpected value opens the section expanded.
			string strBool = BaseOp.ReadIniData(ResourceHolder.StringLookup.GetString(3880), ResourceHolder.StringLookup.GetString(3898), "");
			if (strBool == ResourceHolder.StringLookup.GetString(3874))
			{
				this.ifShowMainAddinfo = false;
			}
			else
			{
				this.ifShowMainAddinfo = true;
			}
			// Only the expanding step is applied here. A second call, or a call after a toggle,
			// would add the 83 pixels again and throw the flag out of step with the layout.
			if (this.ifShowMainAddinfo)
			{
				this.Size = new Size(this.Size.Width, this.Size.Height + 83);
				this.Btn_ShowAddInfo.Text = ResourceHolder.StringLookup.GetString(3840);
				this.Line_Addinfo.Visible = true;
				this.AddInfoPanel.Visible = true;
				this.ifShowMainAddinfo = true;
			}
			// The product section uses the same rule: anything other than the collapsed string
			// expands it.
			strBool = BaseOp.ReadIniData(ResourceHolder.StringLookup.GetString(3880), ResourceHolder.StringLookup.GetString(3932), "");
			if (strBool == ResourceHolder.StringLookup.GetString(3874))
			{
				this.ifShowPdAddinfo = false;
			}
			else
			{
				this.ifShowPdAddinfo = true;
			}
			// These are the same offsets as the expand branch of SetPdAddinfo, so a later click
			// there collapses the section back correctly.
			if (this.ifShowPdAddinfo)
			{
				this.PalPd.Location = new Point(this.PalPd.Location.X, this.PalPd.Location.Y - 58);
				this.PalPd.Size = new Size(this.PalPd.Size.Width, this.PalPd.Size.Height + 55);
				this.GrpPdList.Size = new Size(this.GrpPdList.Size.Width, this.GrpPdList.Size.Height - 55);
				this.Btn_AddPdInfo.Text = ResourceHolder.StringLookup.GetString(3840);
				this.Line_PdAddinfo.Visible = true;
				this.PdAddInfoPanel.Visible = true;
				this.ifShowPdAddinfo = true;
			}
		}

		/// <summary>
		/// The row-count check keeps the handler from opening a window for an empty grid. The
		/// grid's current row index is passed as a position in MySet.Tables[1], so the two must
		/// stay in the same row order.
		/// </summary>
		private void MainList_DoubleClick(object sender, EventArgs e)
		{
			if (this.MainList.Rows.Count > 0)
			{
				FrmAppDeclarekey frmAppDeclarekey = new FrmAppDeclarekey(this.MySet.Tables[1], this.MainList.CurrentRow.Index, false);
				// Setting Owner makes the non-modal child stay above this form and close with it.
				frmAppDeclarekey.Owner = this;
				frmAppDeclarekey.Show();
			}
		}

		/// <summary>
		/// Components created by the designer are released only on an explicit dispose, not during
		/// finalisation, and the base class then finishes the cleanup.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
