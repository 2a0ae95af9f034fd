/*
 * Builds the rows of the pnlTTPG_JBX panel from a flat list of DTO records, replacing any rows
 * built before. Records are first grouped by category id into PainTzlb objects, each holding its
 * PainXmzy items in list order. Each category then becomes one fixed-height panel stacked down the
 * container, with a title label followed by one control per item laid out left to right. Control
 * names are composed from a type code chosen by matching fixed category and item titles, plus the
 * category and item ids.
 */
using Com.Obvivio.NursingStation.NursingRecord.MyCtrl;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Com.Obvivio.NursingStation.NursingRecord {
    public partial class UcPainEvaluationNursing : UserControl {
        #region 疼痛评估

        /// <summary>
        /// Rebuilds the pain-assessment rows from list, whose elements must be Vw_bq_hlblpzDTO or
        /// the cast in the loop throws; a null or empty list leaves the panel empty.
        /// </summary>
        public void InitControlTTPGJBX(ArrayList list) {
            // The catch only rethrows, so any failure part-way leaves whatever rows were already
            // added.
            try {
                // Clearing first keeps repeated calls from stacking duplicate rows. Removed child
                // controls and their own fonts are disposed here.
                Control[] oldRows = new Control[pnlTTPG_JBX.Controls.Count];
                // A snapshot is taken because Clear empties the live collection that is later
                // walked.
                pnlTTPG_JBX.Controls.CopyTo(oldRows, 0);
                pnlTTPG_JBX.Controls.Clear();
                foreach (Control oldRow in oldRows) {
                    List<Font> oldFonts = new List<Font>();
                    foreach (Control oldChild in oldRow.Controls) {
                        // A child whose Font is the same reference as its row's font is inheriting
                        // it, so that font is not the child's to dispose and is skipped.
                        if (!ReferenceEquals(oldChild.Font, oldRow.Font)) oldFonts.Add(oldChild.Font);
                    }
                    // Disposing the row also disposes its child controls, so the collected fonts
                    // are released only after nothing still draws with them.
                    oldRow.Dispose();
                    foreach (Font oldFont in oldFonts) oldFont.Dispose();
                }
                Dictionary<string, PainTzlb> dicTZLB = new Dictionary<string, PainTzlb>();
                if (list != null && list.Count > 0) {
                    PainTzlb itemTZLB;
                    string KeyTZLB;
                    PainXmzy itemXMZY;
                    foreach (com.obvivio.his.model.dto.Vw_bq_hlblpzDTO item in list) {
                        itemTZLB = null;
                        KeyTZLB = Convert.ToString(item.Tzlbid);
                        // Records sharing a category id join one group, and the group's title
                        // comes from the first such record only.
                        if (dicTZLB.ContainsKey(KeyTZLB)) {
                            itemTZLB = dicTZLB[KeyTZLB];
                        } else {
                            itemTZLB = new PainTzlb();
                            itemTZLB.Tzlbid = KeyTZLB;
                            itemTZLB.Tzlbmc = item.Tzlbmc;
                            dicTZLB.Add(KeyTZLB, itemTZLB);
                        }
                        itemXMZY = new PainXmzy();
                        // Items keep the order they had in the list, which becomes their
                        // left-to-right order in the row.
                        itemTZLB.painXmzyList.Add(itemXMZY);
                        itemXMZY.Xmzyid = Convert.ToString(item.Xmzyid);
                        itemXMZY.Xmzymc = item.Name00;
                        itemXMZY.Kjbm00 = item.Kjbm00;
                        itemXMZY.Value0 = item.Value0;
                    }
                    const int _X = 0;
                    // Rows start 5 pixels down and each adds 26 plus a 5-pixel gap, so three
                    // categories sit at y = 5, 36 and 67.
                    int _Y = 5;
                    foreach (PainTzlb tempTZLB in dicTZLB.Values) {
                        itemTZLB = tempTZLB;
                        string sType = string.Empty;
                        // A title matching none of these leaves sType empty, giving a panel name
                        // such as "pnl__" followed by the id.
                        if ("疼痛原因".Equals(itemTZLB.Tzlbmc)) {
                            sType = "ttyy";
                        } else if ("疼痛频率".Equals(itemTZLB.Tzlbmc)) {
                            sType = "ttpl";
                        } else if ("疼痛评估方法".Equals(itemTZLB.Tzlbmc)) {
                            sType = "ttpgff";
                        } else if ("疼痛部位".Equals(itemTZLB.Tzlbmc)) {
                            sType = "ttbw";
                        }
                        Panel pnlBase = new Panel();
                        pnlBase.Name = "pnl_" + sType + "_" + itemTZLB.Tzlbid;
                        pnlBase.Location = new Point(_X, _Y);
                        pnlBase.Size = new Size(pnlTTPG_JBX.Size.Width, 26);
                        Label lblTitle = new Label();
                        lblTitle.Name = "lblTitle" + itemTZLB.Tzlbid;
                        lblTitle.Text = itemTZLB.Tzlbmc + ":";
                        lblTitle.AutoSize = true;
                        lblTitle.Location = new Point(20, 3);
                        lblTitle.Font = new Font("宋体", 10.5F);
                        pnlBase.Controls.Add(lblTitle);
                        // Items begin 10 pixels past the title; a 60-pixel-wide title puts the
                        // first item at x = 90.
                        int newX = lblTitle.Location.X + lblTitle.Width + 10;
                        int newY = lblTitle.Location.Y;
                        foreach (PainXmzy tempXMZY in itemTZLB.painXmzyList) {
                            itemXMZY = tempXMZY;
                            string sXmt = string.Empty;
                            if ("面部表情疼痛量表".Equals(itemXMZY.Xmzymc)) {
                                sXmt = "mbbqttlb";
                            } else if ("数字评分量表".Equals(itemXMZY.Xmzymc)) {
                                sXmt = "szpflb";
                            } else if ("词语描述量表".Equals(itemXMZY.Xmzymc)) {
                                sXmt = "cymslb";
                            }
                            // Items whose Kjbm00 is neither "radio" nor "textbox" produce no
                            // control.
                            if ("radio".Equals(itemXMZY.Kjbm00)) {
                                CheckBox ckb = new CheckBox();
                                ckb.AutoSize = true;
                                // With AutoCheck off a click does not toggle the box, so its
                                // checked state changes only when code sets it.
                                ckb.AutoCheck = false;
                                ckb.Text = itemXMZY.Xmzymc;
                                ckb.Name = "ckb_" + sType + sXmt + "_" + itemTZLB.Tzlbid + "_" + itemXMZY.Xmzyid;
                                ckb.Font = new Font("宋体", 10.5F);
                                pnlBase.Controls.Add(ckb);
                                ckb.Location = new Point(newX, newY);
                                // Each box advances the cursor by its width plus 15; at x = 90 a
                                // box 80 pixels wide moves the next item to x = 185.
                                newX = newX + 15 + ckb.Size.Width;
                            } else if ("textbox".Equals(itemXMZY.Kjbm00)) {
                                // Only in this one category is each text item preceded by a
                                // numbering label built from Value0.
                                if ("疼痛部位".Equals(itemTZLB.Tzlbmc)) {
                                    Label lblNumber = new Label();
                                    lblNumber.Name = "lbl_title_" + itemTZLB.Tzlbid + "_" + itemXMZY.Xmzyid;
                                    lblNumber.Text = itemXMZY.Value0 + ".";
                                    lblNumber.AutoSize = true;
                                    lblNumber.Location = new Point(newX, newY);
                                    lblNumber.Font = new Font("宋体", 10.5F);
                                    pnlBase.Controls.Add(lblNumber);
                                    newX = newX + 5 + lblNumber.Size.Width;
                                }
                                // The "txt_" control is a fixed 100 by 21 Label, not an editable
                                // box, and the cursor then moves on 110 pixels.
                                Label lblText = new Label();
                                lblText.Name = "txt_" + sType + sXmt + "_" + itemTZLB.Tzlbid + "_" + itemXMZY.Xmzyid;
                                lblText.Size = new Size(100, 21);
                                lblText.Location = new Point(newX, newY);
                                lblText.Font = new Font("宋体", 10.5F);
                                pnlBase.Controls.Add(lblText);
                                newX = newX + 10 + lblText.Size.Width;
                            }
                        }
                        // The row height stays 26 however many items were placed in it.
                        _Y = _Y + pnlBase.Size.Height + 5;
                        pnlTTPG_JBX.Controls.Add(pnlBase);
                    }
                }
            } catch (Exception) { throw; }
        }
        #endregion

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            // Only the designer's components container is released here; the base call disposes
            // the child controls.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
