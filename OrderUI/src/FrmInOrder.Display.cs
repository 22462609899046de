/*
 * Adjusts the order-entry form's labels, enabled fields and layout to match the job type, the
 * transport mode and the user's saved preference for showing extra declaration info.
 * SetMainAddinfo and SetPdAddinfo each toggle one panel and write the new state to the INOrderInfo
 * ini section. GetAddinfo reads that state back and applies the expanded layout, so it expects the
 * form to still be in its collapsed layout when it runs. The ifShowMainAddinfo and ifShowPdAddinfo
 * flags are shared by all three methods and must always match what is on screen, or a toggle
 * resizes the wrong way.
 */
using System;
using System.Windows.Forms;
using BaseClient;

namespace OrderUI
{
    public partial class FrmInOrder : FrmBase
    {
        /// <summary>
        /// 根据通关平台设置界面文字发生改变
        /// </summary>
        private void SetShowText()
        {
            switch (Jobtype)
            {
                // For "00" the taxrefund box becomes a non-editable drop-down list and is
                // disabled, and the labels keep their existing text; every other job type leaves
                // taxrefund alone and relabels the fields.
                case "00":
                    taxrefund.DropDownStyle = ComboBoxStyle.DropDownList;
                    taxrefund.Enabled = false;
                    break;
                default:
                    Lbl_payment.Text = "出口抵运港(地)：";
                    this.Text = "单证录入";
                    Lbl_arrive.Text = "出境日期：";
                    Lbl_port.Text = "出境口岸：";
                    Lbl_declaredate.Text = "出境日期：";
                    Lbl_tradeunit.Text = "出口单位：";
                    break;
            }
        }
        /// <summary>
        /// 根据运抵方式设置标签文字
        /// </summary>
        private void SetShowItem()
        {
            // Only these three transport texts enable the carrier fields; any other text,
            // including empty, disables them but leaves their labels as last set.
            if (conveyancetype.Text == "水路运输")
            {
                Lbl_shipname.Text = "船舶名称：";
                Lbl_shipComnany.Text = "船舶公司：";
                Lbl_voyage.Text = "航次号：";
                Lbl_bookingNo.Text = "订仓单号：";
                shipComnany.Enabled = true;
                shipname.Enabled = true;
                voyage.Enabled = true;
                bookingno.Enabled = true;
                Btn_Cygs.Enabled = true;
            }
            else if (conveyancetype.Text == "铁路运输")
            {
                Lbl_shipname.Text = "车次：";
                Lbl_shipComnany.Text = "车辆单位：";
                Lbl_voyage.Text = "航次号：";
                Lbl_bookingNo.Text = "订仓单号：";
                shipComnany.Enabled = true;
                shipname.Enabled = true;
                voyage.Enabled = true;
                bookingno.Enabled = true;
                Btn_Cygs.Enabled = true;
            }
            else if (conveyancetype.Text == "航空运输")
            {
                Lbl_shipname.Text = "航班号：";
                Lbl_shipComnany.Text = "航空公司：";
                Lbl_voyage.Text = "航次号：";
                Lbl_bookingNo.Text = "提单委托书号：";
                shipComnany.Enabled = true;
                shipname.Enabled = true;
                voyage.Enabled = true;
                bookingno.Enabled = true;
                Btn_Cygs.Enabled = true;
            }
            else
            {
                shipComnany.Enabled = false;
                shipname.Enabled = false;
                voyage.Enabled = false;
                bookingno.Enabled = false;
                Btn_Cygs.Enabled = false;
            }
        }
        /// <summary>
        /// 主单报关单显示附加信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_ShowAddInfo_Click(object sender, EventArgs e)
        {
            SetMainAddinfo();
        }

        /// <summary>
        /// 商品显示附加信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_AddPdInfo_Click(object sender, EventArgs e)
        {
            SetPdAddinfo();
        }

        #region 设置报关单附加信息
        /// <summary>
        /// 显示主单报关单附加信息
        /// </summary>
        private void SetMainAddinfo()
        {
            if (!ifShowMainAddinfo)
            {
                // The 83-pixel growth is undone exactly by the hide branch, so a show followed by
                // a hide returns the form to its starting height.
                this.Size = new System.Drawing.Size(Size.Width, Size.Height + 83);
                Btn_ShowAddInfo.Text = "隐藏报关单附加信息";
                Line_Addinfo.Visible = true;
                AddInfoPanel.Visible = true;
                ifShowMainAddinfo = true;

            }
            else
            {
                this.Size = new System.Drawing.Size(Size.Width, Size.Height - 83);
                Btn_ShowAddInfo.Text = "显示报关单附加信息";
                Line_Addinfo.Visible = false;
                AddInfoPanel.Visible = false;
                ifShowMainAddinfo = false;

            }
            // Re-centres on the primary screen's working area after the resize; for example, an
            // area of 1920x1040 and a form of 1000x700 gives a location of (460, 170).
            this.Location = new System.Drawing.Point((System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2, (System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2);
            string strBool;
            if (ifShowMainAddinfo)
            {
                strBool = "true";
            }
            else
            {
                strBool = "false";
            }
            // Persists the flag so GetAddinfo can restore the same state the next time the form
            // opens.
            BaseOp.WriteIniData("INOrderInfo", "IfShowAddinfo", strBool);
        }
        /// <summary>
        /// 显示商品附加信息
        /// </summary>
        private void SetPdAddinfo()
        {
            if (!ifShowPdAddinfo)
            {
                // Showing moves the product panel up 58 pixels and grows it 55 while the product
                // list shrinks 55; the hide branch applies the opposite amounts, so each pair of
                // toggles cancels out.
                PalPd.Location = new System.Drawing.Point(PalPd.Location.X, PalPd.Location.Y - 58);
                PalPd.Size = new System.Drawing.Size(PalPd.Size.Width, PalPd.Size.Height + 55);
                GrpPdList.Size = new System.Drawing.Size(GrpPdList.Size.Width, GrpPdList.Size.Height - 55);
                Btn_AddPdInfo.Text = "隐藏报关单附加信息";
                Line_PdAddinfo.Visible = true;
                PdAddInfoPanel.Visible = true;
                ifShowPdAddinfo = true;
            }
            else
            {
                PalPd.Location = new System.Drawing.Point(PalPd.Location.X, PalPd.Location.Y + 58);
                PalPd.Size = new System.Drawing.Size(PalPd.Size.Width, PalPd.Size.Height - 55);
                GrpPdList.Size = new System.Drawing.Size(GrpPdList.Size.Width, GrpPdList.Size.Height + 55);
                Btn_AddPdInfo.Text = "显示报关单附加信息";
                PdAddInfoPanel.Visible = false;
                Line_PdAddinfo.Visible = false;
                ifShowPdAddinfo = false;
            }
            string strBool;
            if (ifShowPdAddinfo)
            {
                strBool = "true";
            }
            else
            {
                strBool = "false";
            }
            BaseOp.WriteIniData("INOrderInfo", "IfShowPdAddinfo", strBool);
        }
        /// <summary>
        /// 获取换窗前报关单附加信息显示情况
        /// </summary>
        private void GetAddinfo()
        {
            // These anchors are set before the form is resized so that, under WinForms anchoring,
            // the +83 height stretches the list and carries the bottom-anchored panel down with
            // the form's lower edge.
            GrpPdList.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left);
            PalPd.Anchor = ((AnchorStyles.Bottom) | AnchorStyles.Left);
            string strBool = BaseClient.BaseOp.ReadIniData("INOrderInfo", "IfShowAddinfo", "");
            // Only the exact text "false" hides the panel; a missing key reads as "" and so shows
            // it.
            if (strBool == "false")
            {
                ifShowMainAddinfo = false;
            }
            else
            {
                ifShowMainAddinfo = true;
            }
            if (ifShowMainAddinfo)
            {
                // Applies the same deltas as SetMainAddinfo on top of the current size, so calling
                // this a second time would enlarge the form again.
                this.Size = new System.Drawing.Size(Size.Width, Size.Height + 83);
                Btn_ShowAddInfo.Text = "隐藏报关单附加信息";
                Line_Addinfo.Visible = true;
                AddInfoPanel.Visible = true;
                ifShowMainAddinfo = true;

            }

            strBool = BaseClient.BaseOp.ReadIniData("INOrderInfo", "IfShowPdAddinfo", "");
            if (strBool == "false")
            {
                ifShowPdAddinfo = false;
            }
            else
            {
                ifShowPdAddinfo = true;
            }
            if (ifShowPdAddinfo)
            {
                // Uses the same offsets as SetPdAddinfo's show branch, keeping later toggles
                // symmetric with this initial layout.
                PalPd.Location = new System.Drawing.Point(PalPd.Location.X, PalPd.Location.Y - 58);
                PalPd.Size = new System.Drawing.Size(PalPd.Size.Width, PalPd.Size.Height + 55);
                GrpPdList.Size = new System.Drawing.Size(GrpPdList.Size.Width, GrpPdList.Size.Height - 55);
                Btn_AddPdInfo.Text = "隐藏报关单附加信息";
                Line_PdAddinfo.Visible = true;
                PdAddInfoPanel.Visible = true;
                ifShowPdAddinfo = true;
            }
        }
        #endregion

        /// <summary>
        /// 主列表双击可以开报关单补录界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainList_DoubleClick(object sender, EventArgs e)
        {
            // The row check guards CurrentRow, which is read for its index; the child form gets
            // the second table of MySet with that row index and is shown modeless, with this form
            // as its owner.
            if (MainList.Rows.Count > 0)
            {
                GetDeclarekey.FrmAppDeclarekey f = new GetDeclarekey.FrmAppDeclarekey(MySet.Tables[1], MainList.CurrentRow.Index, false);
                f.Owner = this;
                f.Show();
            }
        }

    }
}
