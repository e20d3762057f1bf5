/*
 * Handles mouse, styling and toolbar events for the ranking form's grids, and keeps its side
 * tables in step with live stock data. Row clicks on dgvUp copy the stock name to the clipboard.
 * Depending on the button and column, a click then hides the stock, toggles 상재료 or opens linked
 * views. A header right-click opens a column menu backed by GridColumnHide under the key "R1".
 * Theme rows in child feed each stock's ranking.themaMemo through 종목의테마표시수정, which the theme add,
 * rename and delete methods call after editing the table. AddViFire, SetViExp and AddSangApproach
 * act only once isReady is set and marshal onto the UI thread with BeginInvoke; they insert the
 * newest rows at the top and may queue speech.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text.Json;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.Nodes;

namespace CYRETOR.Trade.Ranking
{
    public partial class FrmViewerRank : DevExpress.XtraBars.Ribbon.RibbonForm
    {
		/// <summary>
		/// MouseDown handler shared by several grids; a sender that is not a GridView is ignored.
		/// The hit test is taken once and drives every branch below.
		/// </summary>
		private void dgv_MouseDown(object sender, MouseEventArgs e)
		{
			GridView grid = sender as GridView;
			if (grid == null) return;

			DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = grid.CalcHitInfo(e.Location);

			if (e.Button == MouseButtons.Right
				&& info.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.Column
				&& grid == dgvUp)
			{
				컬럼헤더메뉴열기(info.Column, e.Location);
				return;
			}

			// Header hits that did not open the dgvUp menu stop here, so a header click never
			// selects or acts on a row.
			if (info.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.Column) return;

			// Only data rows proceed: RowHandle > -1 excludes negative handles, and group rows
			// have no DataRow to read.
			if (info.InRow && info.RowHandle > -1 && !grid.IsGroupRow(info.RowHandle))
			{
				grid.FocusedRowHandle = info.RowHandle;
                
                // The copied name comes from jmNameBackup, not the displayed name. It is copied on
                // every row click that reaches this point, whatever the button or grid.
                string jmName = grid.GetFocusedDataRow()["jmNameBackup"].ToString().Trim();
                Clipboard.SetText(jmName, TextDataFormat.Text);

				// This test compares the view's Name string, unlike the reference comparison with
				// dgvUp used for the header menu above.
				if (grid.Name == "dgvUp")
				{
					if (info.Column != null)
					{
						// The row carries its JM object in the classJm column; a row without one
						// does nothing more.
						JM classJm = grid.GetFocusedDataRow()["classJm"] as JM;
						if (classJm != null)
						{
							// Right-click hides the stock by adding a viewHiddenRow keyed by 종목코드
							// to hiddenDt. A row is added only when none exists for the code, so
							// repeated right-clicks never add duplicates.
							if (e.Button == MouseButtons.Right)
							{
								//숨기기
								string key = classJm.종목코드;
								RANKDataSet.viewHiddenRow hiddenRow = hiddenDt.FindByshcode(key);
								if (hiddenRow == null)
								{
									RANKDataSet.viewHiddenRow newRow = hiddenDt.NewviewHiddenRow();
									newRow.shcode = key;
									newRow.jmName = jmName;
									hiddenDt.Rows.Add(newRow);
								}
							}
							else
							{
								// Any non-right click on the sangjaeryo cell flips ranking.상재료 and
								// sends the new value through GlobalSocket. It then redraws only
								// that row so the cell shows the new state.
								if (info.Column.FieldName == "sangjaeryo")
								{
									bool sangjaeryo = !classJm.ranking.상재료;
									classJm.ranking.상재료 = sangjaeryo;
									GlobalSocket.상재료보내기(classJm.종목코드, sangjaeryo);
									grid.RefreshRow(info.RowHandle);
								}
        
								if (info.Column.FieldName == "jmName")
								{
									설정폼오픈(classJm, false);
								}

                                if (info.Column.FieldName == "pmSupply")
                                {
                                    JM pjJm = classJm;
                                    // The chart opens through BeginInvoke, so it runs after this
                                    // mouse event has returned; pjJm is the stock captured for the
                                    // lambda.
                                    BeginInvoke(new Action(() => FrmPowerMapChart.ShowFor(this, pjJm)));
                                }

								// After any column-specific action, every non-right click on a
								// dgvUp row that has a JM also runs 종목연동 and ToHts for that stock.
								종목연동(classJm);
                                ToHts(classJm.종목코드);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Right-click on a theme-member row focuses it and opens a one-item menu. The menu item
		/// carries the grid in its Tag so DeleteRowThema knows which view to act on. The row's
		/// jmName is then copied to the clipboard.
		/// </summary>
		private void dgvThema_themaJm_MouseDown(object sender, MouseEventArgs e)
		{
			if ((e.Button & MouseButtons.Right) != 0)
			{
				GridView grid = sender as GridView;
				DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo a;
				a = grid.CalcHitInfo(new Point(e.X, e.Y));
				if (a.InRow && (!grid.IsGroupRow(a.RowHandle)))
				{
					grid.Focus();
					grid.FocusedRowHandle = a.RowHandle;

					DevExpress.XtraGrid.Menu.ViewMenu vm = new DevExpress.XtraGrid.Menu.ViewMenu(grid);
					var dItem = new DevExpress.Utils.Menu.DXMenuItem("제거", DeleteRowThema);
					dItem.Tag = grid;
					vm.Items.Add(dItem);
					vm.Show(a.HitPoint);
					
					string jmName = grid.GetFocusedDataRow()["jmName"].ToString().Trim();
					Clipboard.SetText(jmName, TextDataFormat.Text);
				}
			}
		}

		/// <summary>
		/// Removes the focused theme-member row. The database delete in MYSQL.테마종목삭제 must report at
		/// least one affected row before 테마종목삭제 touches the local child table, so a call that
		/// affects no rows leaves the grid as it was.
		/// </summary>
		private void DeleteRowThema(object sender, EventArgs e)
		{
			DevExpress.Utils.Menu.DXMenuItem dItem = sender as DevExpress.Utils.Menu.DXMenuItem;
			if (dItem == null) return;
			GridView _tempGrid = null;
			_tempGrid = dItem.Tag as GridView;
			DataRow rowView = _tempGrid.GetDataRow(_tempGrid.FocusedRowHandle);

			if (rowView != null)
			{
				string thjmID = rowView["id_themaJm"].ToString();
				if (MYSQL.테마종목삭제(thjmID) > 0)
				{
					테마종목삭제(Convert.ToInt32(thjmID));
				}
				_tempGrid.Focus();
			}
		}

		/// <summary>
		/// Rebuilds ranking.themaMemo for one stock from every child row with the same shcode,
		/// joining theme names with ", ". Example: themes A and B give "A, B, ". Trim makes that
		/// "A, B,", and the trailing comma is then cut, leaving "A, B". Codes missing from JMDic
		/// are ignored. A known stock with no theme rows ends with an empty memo, and SetChangeMemo
		/// runs in both cases.
		/// </summary>
		public void 종목의테마표시수정(string shcode)
		{
			if(JMDic.TryGetValue(shcode, out JM _jm))
			{
				_jm.ranking.themaMemo = "";
				string filter = string.Format("shcode = '" + _jm.종목코드 + "'");
				DataRow[] rows = child.Select(filter);
				if(rows != null && rows.Length > 0)
				{
					for(int i=0;i<rows.Length;i++)
					{
						_jm.ranking.themaMemo += rows[i]["themaName"].ToString() + ", ";
					}
					if (!string.IsNullOrEmpty(_jm.ranking.themaMemo))
					{
						if (_jm.ranking.themaMemo.Length > 0)
						{
                            _jm.ranking.themaMemo = _jm.ranking.themaMemo.Trim();
                            // Line breaks inside theme names are removed so the memo stays on one
                            // line.
                            _jm.ranking.themaMemo = _jm.ranking.themaMemo.Replace(System.Environment.NewLine, "");
                            if (_jm.ranking.themaMemo.Length > 0 && _jm.ranking.themaMemo.Substring(_jm.ranking.themaMemo.Length - 1) == ",")
							{
								_jm.ranking.themaMemo = _jm.ranking.themaMemo.Substring(0, _jm.ranking.themaMemo.Length - 1);
							}
							
						}
                    }
				}
                _jm.ranking.SetChangeMemo();
            }            
		}

		/// <summary>
		/// Renames each child row of the given theme id and rebuilds the memo of that row's stock.
		/// A stock is rebuilt once for each matching row. AcceptChanges then marks the edited rows
		/// as unchanged.
		/// </summary>
		public void 테마명수정(int _themaID, string _newThemaName)
		{
			foreach(RANKDataSet.ViewThemaRow sr in child.Rows)
			{
				if(sr.themaid == _themaID)
				{
					sr.themaName = _newThemaName;
					종목의테마표시수정(sr.shcode);
				}
			}
			child.AcceptChanges();
		}

		public void 테마종목신규(int _id, int _themaId, string _themaName, string _memo, string _shcode, string _jmName)
		{
			// The new row starts with rate and sichong at zero. The memo rebuild right after
			// adding it makes the new theme appear in the stock's display at once.
			RANKDataSet.ViewThemaRow newRow = child.NewViewThemaRow();
			newRow.id_themaJm = _id;
			newRow.themaid = _themaId;
			newRow.themaName = _themaName;
			newRow.memo = _memo;
			newRow.shcode = _shcode;
			newRow.jmName = _jmName;
			newRow.rate = 0;
			newRow.sichong = 0;
			child.Rows.Add(newRow);
			종목의테마표시수정(_shcode);
		}

		public void 테마종목삭제(int _thJmID)
		{
			// shcode is read before Delete because a deleted row's current values can no longer be
			// read. AcceptChanges then drops the row, so the memo rebuild no longer finds it.
			RANKDataSet.ViewThemaRow findRow = child.FindByid_themaJm(_thJmID);
			if (findRow != null)
			{
				string shcode = findRow.shcode;
				findRow.Delete();
				child.AcceptChanges();
				종목의테마표시수정(shcode);
			}
		}

		public void 테마종목메모수정(int _id, string _newMemo)
		{
			// Only the memo field changes. The stock's theme display is built from theme names
			// alone, so no memo rebuild is needed here.
			RANKDataSet.ViewThemaRow findRow = child.FindByid_themaJm(_id);
			if (findRow != null)
			{
				findRow.memo = _newMemo;
				child.AcceptChanges();
			}
		}

		/// <summary>
		/// Records a VI event on the UI thread. vi구분 "0" removes the stock's rows from viDt. Any
		/// other value can add a row, but only when 기준가 is positive and the trigger price is more
		/// than 7 percent above it. On top of that, "1" or "3" also need the trigger price above
		/// vi정적기준가격, and "2" needs a rise over 26 percent. Any other code adds nothing.
		/// </summary>
		public void AddViFire(JM _jm)
		{
			if (isReady)
			{
				BeginInvoke(new MethodInvoker(() =>
				{
					if (this != null)
					{
						if (_jm.vi구분 == "0")
						{
							// The loop walks backward so RemoveAt does not shift a later match
							// into an index already passed.
							for (int h = (viDt.Rows.Count - 1); h >= 0; h--)
							{
								if (viDt.Rows[h]["shcode"].ToString() == _jm.종목코드)
								{
									viDt.Rows.RemoveAt(h);
								}
							}
						}
						else
						{
							bool _high = false;
							// A zero or negative 기준가 skips the event, which also keeps the
							// division below from dividing by zero.
							if (_jm.기준가 > 0)
							{
								// _rate is the trigger price's change from the base price in
								// percent. For example, base 10,000 and trigger 10,800 give 8,
								// so it passes the > 7 check. The "2" branch further requires
								// more than 26.
								double _rate = ((_jm.vi발동가격 - _jm.기준가) * 100) / _jm.기준가;
								if (_rate > 7)
								{
									if ((_jm.vi구분 == "1" || _jm.vi구분 == "3") && _jm.vi발동가격 > _jm.vi정적기준가격)
									{
										_high = true;
									}
									else if (_jm.vi구분 == "2" && _rate > 26)
									{
										_high = true;
									}

									if (_high)
									{
										RANKDataSet.viRow vir = viDt.NewviRow();
										vir.shCode = _jm.종목코드;
										// The label shows the time left until 해제예정시각pc as m:ss.
										// While the release time is ahead, a minus sign is
										// prefixed: 65 seconds left shows "-1:05". Once it has
										// passed, the custom format prints the span without any
										// sign.
										TimeSpan _ts = _jm.vi해제예정시각pc - DateTime.Now;
										// The default label is used for "1"; "2" and "3" replace
										// it.
										string _msg = "정적Vi";
										if (_jm.vi구분 == "2") _msg = "동적Vi";
										else if (_jm.vi구분 == "3") _msg = "동시Vi";

										if (_jm.vi해제예정시각pc >= DateTime.Now) vir.jmName = string.Format("   {0} {1}\n\r{2}", "-" + _ts.ToString(@"m\:ss"), _msg, _jm.종목명);
										else vir.jmName = string.Format("   {0} {1}\n\r{2}", _ts.ToString(@"m\:ss"), _msg, _jm.종목명);
										vir.jmNameBackup = _jm.종목명;
										vir.rate = _jm.현재등락률; 
										// scaleUp stacks two averages, each divided by 100 and
										// shown with one decimal, so 1234 becomes "12.3".
										vir.scaleUp = (_jm.ranking.scale1perAvr_Up / 100d).ToString("0.0") + "\n\r" + (_jm.ranking.scale1perAvr30_Up / 100d).ToString("0.0");
										vir.classJm = _jm;
										// New events go to index 0, and focus moves to row 0 so
										// the latest VI is the selected row.
										viDt.Rows.InsertAt(vir, 0);
										dgvVI.RefreshData();
										gridControlVi.Refresh();
										if (dgvVI.RowCount > 0)
										{
											dgvVI.FocusedRowHandle = 0;
										}

										// Speech needs both the global sound switch and the
										// per-event switch; the checkbox handlers at the end of
										// the file set both.
										if (RankingMmSetting.isSound && RankingMmSetting.sndVi발동)
										{
											Sound.AddTtsUnit(1, _jm.종목명 + " 브이아이");
										}
									}
								}
							}
						}
					}
				}));
			}
		}

		/// <summary>
		/// Keeps at most one viHighDt row per stock: any existing row is removed first. When _isIn
		/// is true, a fresh row with the current ViRateExpUp and ViPriceExpUp is inserted at the
		/// top and focused. A call with false therefore only removes the stock.
		/// </summary>
		public void SetViExp(JM _jm, bool _isIn)
		{
			if (isReady)
			{
				BeginInvoke(new MethodInvoker(() =>
				{
					if (this != null)
					{
						RANKDataSet.viTopRow findRow = viHighDt.FindByshCode(_jm.종목코드);
						if(findRow != null)
                        {
							viHighDt.Rows.Remove(findRow);
						}

						if(_isIn)
						{
							RANKDataSet.viTopRow vtr = viHighDt.NewviTopRow();
							vtr.shCode = _jm.종목코드;
							vtr.jmName = _jm.종목명;
							vtr.jmNameBackup = _jm.종목명;
							vtr.rateExp= _jm.ranking.ViRateExpUp;
							vtr.priceExp = _jm.ranking.ViPriceExpUp;
							viHighDt.Rows.InsertAt(vtr, 0);
							dgvViHighExp.RefreshData();
							gridControlViHighExp.Refresh();

							if (dgvViHighExp.RowCount > 0)
							{
								dgvViHighExp.FocusedRowHandle = 0;
							}

							if (RankingMmSetting.isSound && RankingMmSetting.sndVi고점발동예상)
							{
								Sound.AddTtsUnit(2, _jm.종목명 + " 고쩜 예상 " + _jm.ranking.ViRateExpUp.ToString("0.0"));
							}
						}
					}
				}));
			}
		}
		
		/// <summary>
		/// Same replace-then-insert pattern for sangApproachDt, without an in/out flag. Each call
		/// moves the stock to the top with its current 현재등락률 and focuses it.
		/// </summary>
		public void AddSangApproach(JM _jm)
		{
			if (isReady)
			{
				BeginInvoke(new MethodInvoker(() =>
				{
					IntPtr h = this.Handle;
					RANKDataSet.sangApproachRow findRow = sangApproachDt.FindByshCode(_jm.종목코드);
					if (findRow != null)
					{
						sangApproachDt.Rows.Remove(findRow);
					}

					RANKDataSet.sangApproachRow vtr = sangApproachDt.NewsangApproachRow();
					vtr.shCode = _jm.종목코드;
					vtr.jmName = _jm.종목명;
					vtr.jmNameBackup = _jm.종목명;
					vtr.rate = _jm.현재등락률;
					sangApproachDt.Rows.InsertAt(vtr, 0);
					dgvSangApproach.RefreshData();

					if (dgvSangApproach.RowCount > 0)
					{
						dgvSangApproach.FocusedRowHandle = 0;
					}

					if (RankingMmSetting.isSound && RankingMmSetting.snd상한가근접)
					{
						Sound.AddTtsUnit(3, _jm.종목명 + " 상,,, 근접,");
					}
				}));
			}
		}


		// ----- UP 그리드 컬럼 헤더 우클릭 (숨기기 / 숨긴 거 전부 표시) -----
		private void 컬럼헤더메뉴열기(DevExpress.XtraGrid.Columns.GridColumn _col, Point _pt)
		{
			// The clicked column is kept in 헤더우클릭컬럼 for miHideCol_Click, which clears it after
			// hiding. Item states and captions are recomputed from GridColumnHide each time the
			// menu opens. With three hidden columns, for example, the show-all caption ends in
			// "(3개)".
			헤더우클릭컬럼 = _col;

			miHideCol.Enabled = GridColumnHide.CanHide(_col);
			miHideCol.Text = _col == null ? "이 컬럼 숨기기" : "[" + 컬럼이름(_col) + "] 숨기기";

			int h = GridColumnHide.HiddenCount("R1", dgvUp);
			miShowAllCols.Enabled = h > 0;
			miShowAllCols.Text = h > 0 ? string.Format("숨긴 컬럼 전체 표시 ({0}개)", h) : "숨긴 컬럼 전체 표시";
			miResetOrder.Enabled = GridColumnHide.CanResetOrder("R1", dgvUp);

			cmsUpHeader.Show(gridUp, _pt);
		}

		/// <summary>
		/// Turns each CR and LF into a space and trims the ends, so "Vol\r\nUp" becomes "Vol  Up".
		/// A null caption becomes an empty string.
		/// </summary>
		private static string 컬럼이름(DevExpress.XtraGrid.Columns.GridColumn _col)
		{
			string s = _col.GetCaption() ?? "";
			return s.Replace("\r", " ").Replace("\n", " ").Trim();
		}

		private void miHideCol_Click(object sender, EventArgs e)
		{
			GridColumnHide.Hide("R1", 헤더우클릭컬럼);
			헤더우클릭컬럼 = null;
		}

		private void miShowAllCols_Click(object sender, EventArgs e)
		{
			GridColumnHide.ShowAll("R1", dgvUp);
		}

		private void miResetOrder_Click(object sender, EventArgs e)
		{
			GridColumnHide.ResetOrder("R1", dgvUp);
		}

		/// <summary>
		/// Right-clicking a data row deletes it from the view's data source at once, with no menu
		/// or confirmation.
		/// </summary>
		private void dgvJmHidden_MouseDown(object sender, MouseEventArgs e)
		{
			GridView grid = sender as GridView;
			if (grid == null) return;

			if(e.Button == MouseButtons.Right)
            {
				DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo a;
				a = grid.CalcHitInfo(new Point(e.X, e.Y));
				if (a.InRow && (!grid.IsGroupRow(a.RowHandle)))
				{
					grid.FocusedRowHandle = a.RowHandle;
					grid.DeleteRow(grid.FocusedRowHandle);
				}
			}
		}

		/// <summary>
		/// Left-clicking a theme-summary row highlights that theme name inside the themaMemo of
		/// each dgvUp row by wrapping it in a yellow color tag. seletedThemaName makes a repeat
		/// click on the same theme do nothing.
		/// </summary>
		private void dgvThemaSum_MouseDown(object sender, MouseEventArgs e)
		{
			GridView grid = sender as GridView;
			if (grid == null) return;

			if (e.Button == MouseButtons.Left)
			{
				DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = grid.CalcHitInfo(new Point(e.X, e.Y));
				if (info.InRow && (!grid.IsGroupRow(info.RowHandle)))
				{
					grid.FocusedRowHandle = info.RowHandle;
					string themaName = grid.GetFocusedDataRow()["themaName"].ToString().Trim();
					if(themaName != seletedThemaName)
                    {
						for (int h = 0; h < dgvUp.DataRowCount; h++)
						{
							string memo = dgvUp.GetRowCellValue(h, "themaMemo").ToString();
							// Existing highlight tags are stripped first so only one theme is
							// marked at a time.
							if(memo.Contains("</color>"))
                            {
								memo = memo.Replace("<color=#FFFF00>", "").Replace("</color>", "");
								dgvUp.SetRowCellValue(h, "themaMemo", memo);
							}
							// Matching is by substring, so every occurrence of the theme text in
							// the memo is wrapped.
							if (memo.Contains(themaName))
							{
								memo = memo.Replace(themaName, "<color=#FFFF00>" + themaName + "</color>");
								dgvUp.SetRowCellValue(h, "themaMemo", memo);
							}
						}
						seletedThemaName = themaName;
					}
				}
			}	
		}

		/// <summary>
		/// Styles dgvUp cells from live JM data. rate turns red and centered when 현재가 equals 상한가.
		/// jmName text turns yellow when ranking.ViHighFireExp is set. rank turns red and centered
		/// when its text contains "특". Otherwise the back color is set to an empty Color. Rows
		/// whose code is missing from JMDic get no change for rate or jmName.
		/// </summary>
		private void dgvUp_RowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			if (e.RowHandle > -1)
			{
				if (e.Column.FieldName == "rate")
				{
					DataRow row = dgvUp.GetDataRow(e.RowHandle);
					if (row != null)
					{
						string key = row["shcode"].ToString().Trim();
						if (!string.IsNullOrEmpty(key))
						{
							if (JMDic.TryGetValue(key, out JM result))
							{
								if (result.현재가 == result.상한가)
								{
									e.Appearance.BackColor = Color.Red;
									e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
								}
								else
								{
									e.Appearance.BackColor = new Color();
								}
							}

						}
					}
				}
				else if (e.Column.FieldName == "jmName")
				{
					DataRow row = dgvUp.GetDataRow(e.RowHandle);
					if (row != null)
					{
						string key = row["shcode"].ToString().Trim();
						if (!string.IsNullOrEmpty(key))
						{
							{
                                if (JMDic.TryGetValue(key, out JM result))
                                {
                                    if (result.ranking.ViHighFireExp)
                                    {
                                        e.Appearance.ForeColor = Color.Yellow;
                                    }
                                    else
                                    {
                                        e.Appearance.BackColor = new Color();
                                    }
                                }
                            }
						}
					}
				}
				else if (e.Column.FieldName == "rank")
				{
					DataRow row = dgvUp.GetDataRow(e.RowHandle);
					if (row != null)
					{
						string value = row["rank"].ToString().Trim();
						if (!string.IsNullOrEmpty(value))
						{
							if (value.Contains("특"))
							{
								e.Appearance.BackColor = Color.Red;
								e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
							}
							else
							{
								e.Appearance.BackColor = new Color();
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Down-grid version of the rate rule: the cell turns blue and centered when 현재가 equals
		/// 하한가.
		/// </summary>
		private void dgvDown_RowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			if (e.RowHandle > -1)
			{
				if (e.Column.FieldName == "rate")
				{
					DataRow row = dgvDown.GetDataRow(e.RowHandle);
					if (row != null)
					{
						string key = row["shcode"].ToString().Trim();
						if (!string.IsNullOrEmpty(key))
						{
							if (JMDic.TryGetValue(key, out JM result))
							{
								if (result.현재가 == result.하한가)
								{
									e.Appearance.BackColor = Color.Blue;
									e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
								}
								else
								{
									e.Appearance.BackColor = new Color();
								}
							}

						}
					}
				}
			}
		}
        
        private void barEditItemTop_EditValueChanged(object sender, EventArgs e)
		{
			// EditValue is cast straight to bool, so the editor must hold a boolean value.
			base.TopMost = (bool)barEditItemTop.EditValue;
		}

		/// <summary>
		/// Tags "0", "1" and "2" pick the wide, narrow and narrow-plus-hidden-list layouts. The
		/// form width becomes 2300, 1230, or 1230 plus the current width of splitContainerControl2.
		/// Side panels become 231, 203 or 237. Row indicators and the second theme panel show only
		/// in the wide layout. Any other tag changes nothing, and a null Tag throws on ToString.
		/// </summary>
		private void barButtonItemViewLeft_ItemClick(object sender, ItemClickEventArgs e)
		{
			DevExpress.XtraBars.BarButtonItem barButtonItem = e.Item as BarButtonItem;
			if (barButtonItem != null)
			{
				if (barButtonItem.Tag.ToString() == "0") //대폭
				{
					base.Size = new System.Drawing.Size(2300, base.Height);
					splitContainerControl2.Visible = true;
					splitContainerControlThema.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;

					sidePanel5.Size = new System.Drawing.Size(231, sidePanel5.Size.Height);
					sidePanel4.Size = new System.Drawing.Size(231, sidePanel4.Size.Height);
					sidePanel3.Size = new System.Drawing.Size(231, sidePanel3.Size.Height);
					sidePanel2.Size = new System.Drawing.Size(231, sidePanel2.Size.Height);
					sidePanel6.Size = new System.Drawing.Size(231, sidePanel6.Size.Height);
					sidePanel7.Size = new System.Drawing.Size(231, sidePanel7.Size.Height);

					dgvCnt10sAll.OptionsView.ShowIndicator = true;
					dgvCnt5sAll.OptionsView.ShowIndicator = true;
					dgvCnt10sMs.OptionsView.ShowIndicator = true;
					dgvCnt5sMs.OptionsView.ShowIndicator = true;
					dgvCnt10sMd.OptionsView.ShowIndicator = true;
					dgvValue10sMs.OptionsView.ShowIndicator = true;

					sPnl_HogaValueRank.Size = new System.Drawing.Size(340, sPnl_HogaValueRank.Height);
					sPnl_ViExpectHighFire.Size = new System.Drawing.Size(320, sPnl_ViExpectHighFire.Height);
					sPnl_Vi.Size = new System.Drawing.Size(260, sPnl_Vi.Height);
					sPnl_SangApproch.Size = new System.Drawing.Size(260, sPnl_SangApproch.Height);
				}
				else if (barButtonItem.Tag.ToString() == "1") //소폭
				{
					base.Size = new System.Drawing.Size(1230, base.Height);
					splitContainerControl2.Visible = false;
					splitContainerControlThema.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;

					sidePanel5.Size = new System.Drawing.Size(203, sidePanel5.Size.Height);
					sidePanel4.Size = new System.Drawing.Size(203, sidePanel4.Size.Height);
					sidePanel3.Size = new System.Drawing.Size(203, sidePanel3.Size.Height);
					sidePanel2.Size = new System.Drawing.Size(203, sidePanel2.Size.Height);
					sidePanel6.Size = new System.Drawing.Size(203, sidePanel6.Size.Height);
					sidePanel7.Size = new System.Drawing.Size(203, sidePanel7.Size.Height);

					dgvCnt10sAll.OptionsView.ShowIndicator = false;
					dgvCnt5sAll.OptionsView.ShowIndicator = false;
					dgvCnt10sMs.OptionsView.ShowIndicator = false;
					dgvCnt5sMs.OptionsView.ShowIndicator = false;
					dgvCnt10sMd.OptionsView.ShowIndicator = false;
					dgvValue10sMs.OptionsView.ShowIndicator = false;

					sPnl_HogaValueRank.Size = new System.Drawing.Size(255, sPnl_HogaValueRank.Height);
					sPnl_ViExpectHighFire.Size = new System.Drawing.Size(240, sPnl_ViExpectHighFire.Height);
					sPnl_Vi.Size = new System.Drawing.Size(195, sPnl_Vi.Height);
					sPnl_SangApproch.Size = new System.Drawing.Size(195, sPnl_SangApproch.Height);
				}
				else if (barButtonItem.Tag.ToString() == "2") // 숨김 리스트 확장
				{
					base.Size = new System.Drawing.Size(1230 + splitContainerControl2.Width, base.Height);
					splitContainerControl2.Visible = true;
					splitContainerControlThema.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;

					sidePanel5.Size = new System.Drawing.Size(237, sidePanel5.Size.Height);
					sidePanel4.Size = new System.Drawing.Size(237, sidePanel4.Size.Height);
					sidePanel3.Size = new System.Drawing.Size(237, sidePanel3.Size.Height);
					sidePanel2.Size = new System.Drawing.Size(237, sidePanel2.Size.Height);
					sidePanel6.Size = new System.Drawing.Size(237, sidePanel6.Size.Height);
					sidePanel7.Size = new System.Drawing.Size(237, sidePanel7.Size.Height);

					dgvCnt10sAll.OptionsView.ShowIndicator = false;
					dgvCnt5sAll.OptionsView.ShowIndicator = false;
					dgvCnt10sMs.OptionsView.ShowIndicator = false;
					dgvCnt5sMs.OptionsView.ShowIndicator = false;
					dgvCnt10sMd.OptionsView.ShowIndicator = false;
					dgvValue10sMs.OptionsView.ShowIndicator = false;

					sPnl_HogaValueRank.Size = new System.Drawing.Size(305, sPnl_HogaValueRank.Height);
					sPnl_ViExpectHighFire.Size = new System.Drawing.Size(285, sPnl_ViExpectHighFire.Height);
					sPnl_Vi.Size = new System.Drawing.Size(230, sPnl_Vi.Height);
					sPnl_SangApproch.Size = new System.Drawing.Size(230, sPnl_SangApproch.Height);
				}
			}
		}

		private void chkSound_CheckedChanged(object sender, EventArgs e)
		{
			// These checkbox handlers copy their state into RankingMmSetting flags. The speech
			// calls in this file each test isSound together with their own event flag.
			RankingMmSetting.isSound = chkSound.Checked;
		}

		private void chkOpenMsFrm_CheckedChanged(object sender, EventArgs e)
		{
			RankingMmSetting.isOpenMsFrm = chkOpenMsFrm.Checked;
		}

		private void chkSndVi_CheckedChanged(object sender, EventArgs e)
		{
			RankingMmSetting.sndVi발동 = chkSndVi.Checked;
		}

		private void chkSndViHighExp_CheckedChanged(object sender, EventArgs e)
		{
			RankingMmSetting.sndVi고점발동예상 = chkSndViHighExp.Checked;
		}

		private void chkSndSangApproach_CheckedChanged(object sender, EventArgs e)
		{
			RankingMmSetting.snd상한가근접 = chkSndSangApproach.Checked;
		}
		
		private void chkSnd10Approach_CheckedChanged(object sender, EventArgs e)
		{
			RankingMmSetting.snd10호가이내근접 = chkSnd10Approach.Checked;
		}

		private void dgvUp_ShowingEditor(object sender, CancelEventArgs e)
		{
			// 솔트업가능 is cleared while a dgvUp cell editor is open and set again by
			// dgvUp_HiddenEditor when it closes.
			솔트업가능 = false;
		}

		private void dgvUp_HiddenEditor(object sender, EventArgs e)
		{
			솔트업가능 = true;
		}
    }
}
