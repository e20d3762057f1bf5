/*
 * Handles the viewer form's UI events for the selected JM. Clicking or arrowing onto a row in the
 * holdings, unfilled-order or candidate grids makes that row's JM the current one (curJm).
 * 현재종목지정및종목정보디스플레이 then fills the labels, check boxes and log list from the JM's final settings
 * and the global defaults. Edits in the candidate and holdings grids are written straight into
 * jm.final, and some are also passed to JMOptionGlobal, CDTradeGlobal or MaGlobal. The manual-buy
 * button checks the order and hands it to OBVORO. Closing the form hides it on a plain user close,
 * and tears down only during a shutdown or an auto-terminate.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using FINAL.Viewer;
using CYRETOR;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace FINAL
{
	public partial class FrmFinal : DevExpress.XtraEditors.XtraForm
	{

		#region # ✅ 종목선택, 디스플레이 및 후보제출

		/// <summary>
		/// Shared by several grids. A left click on a data row focuses that row and displays its
		/// JM. A header click on dgvHave is handled here instead of by the grid: the sort order
		/// cycles None → Ascending → Descending → None.
		/// </summary>
		private void dgv_MouseDown(object sender, MouseEventArgs e)

		{
			GridView dgv = sender as GridView;
			if (dgv != null)
			{
				if (e.Button == MouseButtons.Left)
				{
					GridHitInfo hitInfo = dgv.CalcHitInfo(new Point(e.X, e.Y));
					// Positive row handles are real data rows; group rows and other special rows
					// have negative handles and are skipped.
					if (hitInfo.InRow && hitInfo.RowHandle > -1)
					{
						// 클릭한 행으로 포커스 이동
						dgv.FocusedRowHandle = hitInfo.RowHandle;

						DataRow selectedRow = dgv.GetFocusedDataRow();
						if (selectedRow != null)
						{
							// 테이블 내의 jmClass는 JM 클래스 타입입니다.
							JM jm = selectedRow["jmClass"] as JM;

							if (jm != null)
							{
								// jmClass 종목을 현재 종목으로 간주하고 종목 정보 디스플레이
								현재종목지정및종목정보디스플레이(jm);

								// 보유종목에서 클릭한 경우
								if (dgv == dgvHave)
								{
									// curJm was just set to jm by the call above. The "#,#" format
									// prints 1500 as "1,500" but prints 0 as an empty string.
									txtCntMd.Text = curJm.final.have.매도가능수량.ToString("#,#");
								}
								// 미체결에서 클릭한 경우
								else if (dgv == dgvNone)
								{
									// 수정가능수량 칼럼: remainQty 변수로 count 함
									if (selectedRow["수정가능수량"] != null)
									{
										// A DBNull or non-numeric cell fails to parse, and both
										// quantity boxes keep their previous text.
										if (long.TryParse(selectedRow["수정가능수량"].ToString(), out long remainQty))
										{
											txtCntCancel.Text = remainQty.ToString("#,#");
											// The same remaining quantity goes into both the
											// cancel box and the correction box.
											txtCntJJ.Text = remainQty.ToString("#,#");
										}
									}
								}
							}
						}
					}

					// 보유종목 그리드의 헤더 클릭은 칼럼 소트 순환으로 직접 처리
					if (hitInfo.HitTest == GridHitTest.Column && dgv == dgvHave)
					{
						// Marking the mouse event handled stops the grid's own header-click
						// sorting, so only the cycle below applies.
						DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
						// EndSort sits in finally, so sorting resumes even if setting SortOrder
						// throws.
						dgv.BeginSort();

						try
						{
							switch (hitInfo.Column.SortOrder)
							{
								case DevExpress.Data.ColumnSortOrder.None:
									hitInfo.Column.SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
									break;
								case DevExpress.Data.ColumnSortOrder.Ascending:
									hitInfo.Column.SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
									break;
								case DevExpress.Data.ColumnSortOrder.Descending:
									hitInfo.Column.SortOrder = DevExpress.Data.ColumnSortOrder.None;
									break;
							}
						}
						finally
						{
							dgv.EndSort();
						}
					}
				}
			}
		}

		// 키보드 ↑↓ 키로 행 내비게이션 시 그리드의 모든 내용 업데이트하기
		private void dgv_KeyUp(object sender, KeyEventArgs e)
		{
			// Runs on KeyUp, after the grid has already moved focus. The focused row is therefore
			// the row just reached, and it takes the same display path as a mouse click.
			if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
			{
				GridView dgv = sender as GridView;
				if (dgv != null)
				{
					if (dgv.FocusedRowHandle > -1)
					{
						DataRow selectedRow = dgv.GetFocusedDataRow();
						if (selectedRow != null)
						{
							// 테이블 내의 jmClass는 JM 클래스 타입입니다.
							JM jm = selectedRow["jmClass"] as JM;

							if (jm != null)
							{
								// jmClass 종목을 현재 종목으로 간주하고 종목 정보 디스플레이
								현재종목지정및종목정보디스플레이(jm);

								// 보유종목에서 클릭한 경우
								if (dgv == dgvHave)
								{
									txtCntMd.Text = curJm.final.have.매도가능수량.ToString("#,#");
								}
								// 미체결에서 클릭한 경우
								else if (dgv == dgvNone)
								{
									// 수정가능수량 칼럼: remainQty 변수로 count 함
									if (selectedRow["수정가능수량"] != null)
									{
										if (long.TryParse(selectedRow["수정가능수량"].ToString(), out long remainQty))
										{
											txtCntCancel.Text = remainQty.ToString("#,#");
											txtCntJJ.Text = remainQty.ToString("#,#");
										}
									}
								}
							}
						}
					}
				}
			}
		}

		#endregion


		#region # ✅ 종목 디스플레이 관련 처리

		// 현재 디스플레이되는 종목을 지정하고 그 종목의 정보를 화면에 최신화하는 코드
		private void 현재종목지정및종목정보디스플레이(JM _jm)
		{
			if (_jm != null)
			{
				// Raised while the controls below are set from the JM, and lowered at the end of
				// this block.
				isProgrammaticChange = true;

				curJm = _jm;

				lblCurJm.Text = curJm.종목명;
				chkAutoMs_jm.Checked = curJm.final.isAutoMs;
				chkAutoMd_Jm.Checked = curJm.final.isAutoMd;
				lblSunjung.Visible = curJm.final.isSelected;

				// HTS로 종목 정보 송신
				DisplayJmToHts(_jm);

				//---------------------------------------------------------------
				// 개별 종목의 턴오버 표시
				//---------------------------------------------------------------

				long statTurnover = MyGlobal.MsAmount;

				// Either branch shows the JM's own amount, because the else branch runs only when
				// it equals the global value.
				if (_jm.final.MsAmount != statTurnover)
				{
					lblIndivJmMsAmount.Text = _jm.final.MsAmount.ToString("#,##0");
				}
				else
				{
					lblIndivJmMsAmount.Text = statTurnover.ToString("#,##0");
				}

				//---------------------------------------------------
				// 개별 매도시각 처리
				//---------------------------------------------------

				DateTime globalMdTime = MdTimeHelper.GetGlobalMdTime();
				// Only the time of day is shown; "HH:mm" turns 15:10 on any date into "15:10".
				DateTime indivJmTime = MdTimeHelper.GetIndivJmMdTime(_jm.종목코드);

				if (indivJmTime != globalMdTime)
				{
					lblIndivJmMdTime.Text = indivJmTime.ToString("HH:mm");
				}
				else
				{
					lblIndivJmMdTime.Text = globalMdTime.ToString("HH:mm");
				}

				//------------------------------------------------------------
				// (개별종목) 손절점 퍼센트 표시
				//------------------------------------------------------------
				double currentStopLoss = MyGlobal.StopLossRate;
				if (_jm.final.StopLossRate != currentStopLoss)
				{
					// One decimal place is shown, for example 3.14 becomes "3.1".
					lblJmStopLossRate.Text = _jm.final.StopLossRate.ToString("0.0");
				}
				else
				{
					lblJmStopLossRate.Text = currentStopLoss.ToString("0.0");
				}

				// 기능 적용 라디오 체크상태 지정 - 개별종목 고유 정책
				ChkJmMdTime.Checked = MdTimeHelper.GetIndivJmMdTimeApply(_jm.종목코드);

				//---------------------------------------------------
				// 로그 체계 변경
				//---------------------------------------------------

				// 종목코드
				TxtShcode_Log.Text = _jm.종목코드;

				// 종목명
				lblJmName_Log.Text = "종목명: " + _jm.종목명;

				// ✔ 로그 내용 불러오기
				BtnSearchLog.PerformClick();

				isProgrammaticChange = false;
			}
		}

		#endregion


		#region # ✅ 폼 자체 처리 관련 메서드

		/// <summary>
		/// isAutoTerminate is set before Close so that FrmView_FormClosing takes the auto-terminate
		/// branch rather than hiding the form. Unsubscribing keeps a repeated signal from closing
		/// again.
		/// </summary>
		private void Terminator_SignalAppTerminate(object sender, EventArgs e)
		{
			isAutoTerminate = true;

			// 신호 받았으니 구독 해제
			terminator.SignalAppTerminate -= Terminator_SignalAppTerminate;
			Close();  // FormClosing → 폼 정리 → 프로세스 종료
		}

		/// <summary>
		/// This is an async void handler, so it returns to WinForms at its first await. e.Cancel
		/// must therefore be decided before RunShutDwn is awaited. A user close outside shutdown or
		/// auto-terminate sends all settings to the server, cancels the close and hides the form. A
		/// shutdown sends the settings, stops the timers and lets the close proceed. An
		/// auto-terminate asks for confirmation first.
		/// </summary>
		private async void FrmView_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (!CYRETOR.Global.Value.Bootstrap.IsShuttingDown && !isAutoTerminate)
			{
				if (e.CloseReason == CloseReason.UserClosing)
				{
					// ✅ 폼을 닫지 않고 숨김 처리
					e.Cancel = true;
					설정전체서버송신();
					this.Hide();
					return;
				}
			}


			// ✅ shutdown 중이라면 종료 처리를 계속 진행
			if (CYRETOR.Global.Value.Bootstrap.IsShuttingDown)
			{
				설정전체서버송신();

				// Each timer is stopped inside its own try, so one failure does not keep the
				// others running. timerAppTerminate may be null.
				try { tiDisp.Stop(); } catch { }
				try { TimerCandidateDisplay.Stop(); } catch { }
				try { timerAppTerminate?.Stop(); } catch { }
				try { CDBuyTimer.Stop(); } catch { }
				try { MarketCloseBuyTimer.Stop(); } catch { }

				return; // 나머지 종료 작업을 스킵하고 바로 프로그램 종료 진행
			}
			else if (isAutoTerminate)
			{
				using (FrmAutoTerminate terminateForm = new FrmAutoTerminate())
				{
					DialogResult result = CYRETOR.ModuleWindow.ShowDialog(this, terminateForm);

					if (result == DialogResult.OK)
					{
						// 종료 마무리 작업을 수행한다.
						await RunShutDwn();
					}
					else
					{
						// Clearing the flag means a later user close hides the form again instead
						// of asking to terminate.
						isAutoTerminate = false;
						e.Cancel = true;
						return;
					}
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion



		#region # ✅ 종목 단위의 투자 전략 (투자금 단위, 매도시각, 손절)

		// 개별 종목 각각의 매도시각
		private void btnIndivJmMdTime_Click(object sender, EventArgs e)
		{
			// The text must be exactly four digits in HHmm form. It is parsed with today's date,
			// so "1510" becomes today at 15:10. Unparsable text returns without a message.
			if (curJm == null) return;

			string str = txtIndivJmMdTime.Text.Trim();

			// "HHmm" 형식 검증 (예: 1510)
			if (!DateTime.TryParseExact(
				str, "HHmm", null, DateTimeStyles.None, out DateTime indivMdTime))
			{
				return;
			}

			// Compared with the full current date and time, so a time earlier today is rejected.
			if (indivMdTime < DateTime.Now)
			{
				DevExpress.XtraEditors.XtraMessageBox.Show("종목별 매도 시각은 현재 시각 보다 뒤여야 합니다.");
			}
			else
			{
				MdTimeHelper.ProcessIndivMdTimeChange(curJm.종목코드, indivMdTime);

				lblIndivJmMdTime.Text = indivMdTime.ToString("HH:mm");
			}
		}

		// 개별 종목 각각의 턴오버 설정
		private void btnIndivJmMsAmount_Click(object sender, EventArgs e)
		{
			if (curJm == null) return;

			string str = txtIndivJmMsAmount.Text.Trim();

			// Text that does not parse as a long leaves the amount and the label unchanged.
			if (long.TryParse(str, out long indivMsAmount))
			{
				curJm.final.MsAmount = indivMsAmount;
				lblIndivJmMsAmount.Text = indivMsAmount.ToString("#,##0");
			}
		}

		// 그리드에 표시된 종목의 자동매매 버튼 체크상태 변경시 내부 변수에 반영 -> 다른 후보에서도 적용되게 하기
		private void chkJmAuto_CheckedChanged(object sender, EventArgs e)
		{
			// The grid's in-place check editor. The focused column picks the flag: "자동매수" sets the
			// buy flag, and any other column sets the sell flag. Both the JM and the option table
			// are updated, and then the JM is redisplayed as current.
			if (sender is CheckEdit chk)
			{
				if (dgvCandidate.FocusedRowHandle < 0) return;

				DataRow selectedRow = dgvCandidate.GetFocusedDataRow();
				if (selectedRow == null) return;

				if (selectedRow is DataSetViewer.CandidateRow candRow)
				{
					JM jm = candRow.jmClass as JM;
					if (jm == null) return;

					GridColumn focusedColumn = dgvCandidate.FocusedColumn;
					if (focusedColumn == null) return;

					bool isChecked = chk.Checked;

					if (focusedColumn.FieldName == "자동매수")
					{
						jm.final.isAutoMs = isChecked;

						// 개별종목 자동매매 여부가 바뀐 것을 옵션 테이블에 반영
						JMOptionGlobal.ChangeIsAutoMs(jm, isChecked);
					}
					else
					{
						jm.final.isAutoMd = isChecked;

						// 개별종목 자동매매 여부가 바뀐 것을 옵션 테이블에 반영
						JMOptionGlobal.ChangeIsAutoMd(jm, isChecked);
					}

					현재종목지정및종목정보디스플레이(jm);
				}

			}
		}

		private void SpinJmMsAmount_EditValueChanged(object sender, EventArgs e)
		{
			if (sender is SpinEdit spin)
			{
				if (dgvCandidate.FocusedRowHandle < 0) return;
				DataRow selectedRow = dgvCandidate.GetFocusedDataRow();
				if (selectedRow == null) return;

				if (selectedRow is DataSetViewer.CandidateRow candRow)
				{
					JM jm = candRow.jmClass as JM;
					if (jm == null) return;

					// Converting decimal to long drops the fraction, so a spin value of 2.7 is
					// stored as 2.
					long val = (long)spin.Value;
					jm.final.MsAmount = val;
					현재종목지정및종목정보디스플레이(jm);
				}
			}
		}

		private void SpinStopLossRate_EditValueChanged(object sender, EventArgs e)
		{
			if (sender is SpinEdit spin)
			{
				if (dgvCandidate.FocusedRowHandle < 0) return;
				DataRow selectedRow = dgvCandidate.GetFocusedDataRow();
				if (selectedRow == null) return;

				if (selectedRow is DataSetViewer.CandidateRow candRow)
				{
					JM jm = candRow.jmClass as JM;
					if (jm == null) return;

					// The decimal spin value is converted with its fraction kept: 2.7 stays 2.7.
					double val = (double)spin.Value;
					jm.final.StopLossRate = val;
					현재종목지정및종목정보디스플레이(jm);
				}
			}
		}

		private void SpinManualBuy_EditValueChanged(object sender, EventArgs e)
		{
			if (sender is SpinEdit spin)
			{
				if (dgvCandidate.FocusedRowHandle < 0) return;
				DataRow selectedRow = dgvCandidate.GetFocusedDataRow();
				if (selectedRow == null) return;

				if (selectedRow is DataSetViewer.CandidateRow candRow)
				{
					JM jm = candRow.jmClass as JM;
					if (jm == null) return;

					GridColumn focusedColumn = dgvCandidate.FocusedColumn;
					if (focusedColumn == null) return;

					// A negative value shows a message and Undo restores the editor's previous
					// value. Zero is accepted. The "주문단가" column sets the price, and every other
					// column sets the quantity.
					long val = (long)spin.Value;

					if (val < 0)
					{
						DevExpress.XtraEditors.XtraMessageBox.Show("주문단가 혹은 주문수량은 0 보다 작을 수 없습니다.");
						spin.Undo();
					}
					else
					{
						if (focusedColumn.FieldName == "주문단가")
							jm.final.manualBuyPrice = val;
						else
							jm.final.manualBuyQuantity = val;
					}
				}
			}
		}

		private void ChkJmMarketBuy_EditValueChanged(object sender, EventArgs e)
		{
			if (sender is CheckEdit chk)
			{
				if (dgvCandidate.FocusedRowHandle < 0) return;
				DataRow selectedRow = dgvCandidate.GetFocusedDataRow();
				if (selectedRow == null) return;

				if (selectedRow is DataSetViewer.CandidateRow candRow)
				{
					JM jm = candRow.jmClass as JM;
					if (jm == null) return;

					GridColumn focusedColumn = dgvCandidate.FocusedColumn;
					if (focusedColumn == null) return;

					jm.final.isMarketBuy = chk.Checked;
				}
			}
		}

		// 수동매수 버튼 눌렀을 때
		private void BtnManualJmBuy_Click(object sender, EventArgs e)
		{
			if (dgvCandidate.FocusedRowHandle < 0) return;
			DataRow selectedRow = dgvCandidate.GetFocusedDataRow();
			if (selectedRow == null) return;

			if (selectedRow is DataSetViewer.CandidateRow candRow)
			{
				JM jm = candRow.jmClass as JM;
				if (jm == null) return;

				int rowHandle = dgvCandidate.FocusedRowHandle;
				if (rowHandle < 0) return;

				// Limit orders are range- and cash-checked and sent from here. A market buy has only
				// its quantity checked; OBVORO sends it as a CD or market order.
				if (!jm.final.isMarketBuy)
				{
					// The limit price must lie between 하한가 and 상한가; both bounds are allowed.
					if (jm.final.manualBuyPrice > jm.상한가)
					{
						DevExpress.XtraEditors.XtraMessageBox.Show("지정가가 상한가를 넘을 수 없습니다.\n\r상한가:" + jm.상한가.ToString("#,#"));
						return;
					}

					if (jm.final.manualBuyPrice < jm.하한가)
					{
						DevExpress.XtraEditors.XtraMessageBox.Show("지정가가 하한가 보다 낮을 수 없습니다.\n\r하한가:" + jm.하한가.ToString("#,#"));
						return;
					}

					if (jm.final.manualBuyQuantity < 1)
					{
						DevExpress.XtraEditors.XtraMessageBox.Show("주문수량은 1보다 작을 수 없습니다.");
						return;
					}

					// 이부분에서 매수 전 잔액체크
					ACCOUNT cACC = OBVORO.cACC;
					if (cACC == null)
					{
						DevExpress.XtraEditors.XtraMessageBox.Show("단타용 계좌가 지정되지 않았습니다. 계좌를 지정해주세요.", "오류");
						return;
					}

					// The cash check returns the quantity that may be ordered. Only a positive
					// quantity proceeds, and it is that returned quantity, not manualBuyQuantity,
					// that is sent.
					var (총주문금액, 주문수량) = MyGlobal.매수시현금확인(jm.final.manualBuyPrice, jm.final.manualBuyQuantity);
					if (주문수량 > 0)
					{
						// 가격 벨리데이션 체크 - 22.8.25. 추가
						if (HOGASYS.ValidateHogaCheck(jm.final.manualBuyPrice))
						{
							// Reached only if the price passes HOGASYS.ValidateHogaCheck; a failed
							// check sends nothing and shows no message.
							OBVORO.지정가매수주문(jm, 주문수량, jm.final.manualBuyPrice);
						}
					}
				}
				else
				{
					if (jm.final.manualBuyQuantity < 1)
					{
						DevExpress.XtraEditors.XtraMessageBox.Show("주문수량은 1보다 작을 수 없습니다.");
						return;
					}
					OBVORO.CD매수혹은시장가매수(jm, jm.final.manualBuyQuantity);
				}
			}
		}

		// 개별종목-매도시각 조정
		private void ChkJmMdTime_CheckedChanged(object sender, EventArgs e)
		{
			if (curJm == null) return;

			CheckEdit edt = sender as CheckEdit;
			// Also runs when 현재종목지정및종목정보디스플레이 sets this box from the stored per-item policy, and
			// then passes that same value back to MdTimeHelper.
			bool isChecked = edt.Checked;
			MdTimeHelper.ProcessIndivMdTimeCheck(curJm.종목코드, isChecked);
		}

		#endregion


		#region # ✅ 종목별 메모

		/// <summary>
		/// A memo of 100 or more characters is rejected and its cell is cleared. Setting the cell
		/// raises CellValueChanged again, so the empty memo comes back through this handler and is
		/// passed on.
		/// </summary>
		private void dgvCandidate_CellValueChanged(object sender, CellValueChangedEventArgs e)
		{
			if (e.Column.FieldName == "메모")
			{
				GridView gridView = sender as GridView;
				if (gridView == null) return;

				string memo = e.Value.ToString();

				if (memo.Length >= 100)
				{
					DevExpress.XtraEditors.XtraMessageBox.Show("메모 내 입력값은 100자를 넘을 수 없습니다.");

					gridView.SetRowCellValue(e.RowHandle, e.Column, string.Empty);
				}
				else
				{
					// The code is read from the edited row (e.RowHandle), not from the focused
					// row.
					string _jmCode = gridView.GetRowCellValue(e.RowHandle, "종목코드").ToString();

					OBVORO.종목별메모관련처리(_jmCode, memo);
				}
			}
		}

		private void BtnSearchLog_Click(object sender, EventArgs e)
		{
			SimpleButton btn = sender as SimpleButton;
			// The button stays disabled for the whole lookup, including the display call below,
			// which itself clicks this button.
			btn.Enabled = false;
			// TextEdit Control에 입력한 내용을 읽어온다.
			string jmCode = TxtShcode_Log.Text.Trim();

			ConcurrentDictionary<string, JM> dic = MyGlobal.JmDic;

			// The key is the trimmed text. An unknown code shows a message, empties the text box
			// and re-enables the button.
			if (!dic.TryGetValue(jmCode, out JM jm))
			{
				DevExpress.XtraEditors.XtraMessageBox.Show("해당 종목코드를 가진 종목이 존재하지 않습니다. 입력: " + jmCode);

				btn.Enabled = true;
				TxtShcode_Log.Text = string.Empty;
				return;
			}

			// The list is rebuilt from scratch on every search. Null entries are skipped, and each
			// line looks like "09:05:30, text".
			LstBxLog_JM.Items.Clear();

			int max = jm.final.Logs.Count;
			for (int idx = 0; idx < max; idx++)
			{
				Log item = jm.final.Logs[idx];

				if (item == null) continue;

				LstBxLog_JM.Items.Add(string.Format("{0:HH:mm:ss}, {1}", item.RecordTime, item.Entry));
			}

			// The searched JM becomes the current one, even when it was typed by hand rather than
			// picked in a grid.
			현재종목지정및종목정보디스플레이(jm);

			btn.Enabled = true;
		}

		#endregion


		#region # (보유종목 그리드 입력) 개별 종목의 CD 매도 지표 및 이평 기간 입력시 적용 반영하기

		/// <summary>
		/// Reacts only to the four per-item policy columns, and reads the JM from the focused row.
		/// The casts unbox e.Value, so each column's data type must be exactly long, double, long
		/// and int, in that order. Nothing is applied unless an OBVORO account is set.
		/// </summary>
		private void dgvHave_CellValueChanged(object sender, CellValueChangedEventArgs e)
		{
			GridColumn column = e.Column;

			// CD매도, 고가이격, N일이평손절과 같은 정책이 조정된 경우에만 interest
			if (column.FieldName != "CD매도_초" && column.FieldName != "고가이격_퍼센트" && column.FieldName != "고가이격_호가" && column.FieldName != "N일이평손절") return;

			GridView dgv = sender as GridView;
			if (dgv.FocusedRowHandle < 0) return;

			DataRow selectedRow = dgv.GetFocusedDataRow();
			if (selectedRow == null) return;

			if (selectedRow is DataSetViewer.HAVERow candRow)
			{
				JM jm = candRow.jmClass as JM;
				if (jm == null) return;

				ACCOUNT cACC = OBVORO.cACC;
				if (cACC == null) return;

				if (column.FieldName == "CD매도_초")
				{
					long t = (long)e.Value;
					jm.final.CD매도총시간 = t;

					// The new total time and the JM's current sellable quantity are both passed on
					// to CDTradeGlobal.
					CDTradeGlobal.ChangeAverageCountAndPeriod(cACC, jm, false, t, jm.final.have.매도가능수량);
				}
				else if (column.FieldName == "고가이격_퍼센트")
				{
					double val = (double)e.Value;

					// Only positive values are stored; any other value leaves the JM's setting as
					// it was.
					if (val > 0)
					{
						jm.final.CD매도고가이격허용치_퍼센트 = val;
					}
				}
				else if (column.FieldName == "고가이격_호가")
				{
					long val = (long)e.Value;

					if (val > 0)
					{
						jm.final.CD매도고가이격허용치_호가 = val;
					}
				}
				else if (column.FieldName == "N일이평손절")
				{
					int n = (int)e.Value;

					if (n > 0)
					{
						// The N-day average is requested for this JM, and then n is recorded in
						// the option table.
						MaGlobal.RequestNDayMaOfJm(jm, n);

						// 변경된 내용 옵션 테이블에 반영
						JMOptionGlobal.ChangeNday(jm, n);
					}
				}
			}
		}

		#endregion



		#region # 뷰어 가장 상단

		/// <summary>
		/// Allows only one exclusion window per JM. Open forms are compared by reference with curJm
		/// through 종목반환(). A new window is opened without blocking this form.
		/// </summary>
		private void btnFrmCandExShow_Click(object sender, EventArgs e)
		{
			FormCollection fc = System.Windows.Forms.Application.OpenForms;

			for (int i = 0; i < fc.Count; i++)
			{
				if (fc[i] is FINAL.Viewer.FrmCandExclude formCand)
				{
					if (curJm == formCand.종목반환())
					{
						DevExpress.XtraEditors.XtraMessageBox.Show("이미 해당 종목의 후보 제외 창이 열려있습니다.");
						return;
					}
				}
			}

			FINAL.Viewer.FrmCandExclude frmCandEx = new FINAL.Viewer.FrmCandExclude(curJm);
			CYRETOR.ModuleWindow.Show(this, frmCandEx);
		}

		/// <summary>
		/// Builds sample holdings for two fixed codes and realized-profit rows for three more, then
		/// sends them through TeleBotSender. Only codes found in JmDic are filled in; a missing
		/// holding code leaves its array slot null.
		/// </summary>
		private void simpleButton5_Click(object sender, EventArgs e)
		{
			string shcode_7 = "005930";
			string shcode_10 = "000660";
			string shcode_11 = "373220";
			string shcode_12 = "012450";
			string shcode_15 = "034020";

			HAVE[] 보유종목들 = new HAVE[2];
			ConcurrentDictionary<string, JM> dic = MyGlobal.JmDic;
			if (dic.TryGetValue(shcode_7, out JM jm))
			{
				보유종목들[0] = new HAVE(jm);
				보유종목들[0].SetValue(10, 10, 90000, 900000, 1000000, 100000, 10, "", "", "", 0, 0);
			}

			if (dic.TryGetValue(shcode_10, out jm))
			{
				보유종목들[1] = new HAVE(jm);
				보유종목들[1].SetValue(20, 20, 500000, 10000000, 12000000, 2000000, 20, "", "", "", 0, 0);
			}

			List<실현손익> 실현된종목 = new List<실현손익>();

			if (dic.TryGetValue(shcode_11, out jm))
			{
				실현손익 row = new 실현손익();
				row.jm = jm;
				row.매도수량 = 100;
				row.매도단가 = 480000;

				row.매수수량 = 100;
				row.매수단가 = 450000;

				row.제세금 = 1000;

				실현된종목.Add(row);
			}
			if (dic.TryGetValue(shcode_12, out jm))
			{
				실현손익 row = new 실현손익();
				row.jm = jm;
				row.매도수량 = 50;
				row.매도단가 = 1000000;

				row.매수수량 = 50;
				row.매수단가 = 9000000;

				row.제세금 = 10000;

				실현된종목.Add(row);
			}
			if (dic.TryGetValue(shcode_15, out jm))
			{
				실현손익 row = new 실현손익();
				row.jm = jm;
				row.매도수량 = 40;
				row.매도단가 = 83000;

				row.매수수량 = 40;
				row.매수단가 = 80000;

				row.제세금 = 500;

				실현된종목.Add(row);
			}

			TeleBotSender.텔레그램전송(보유종목들, 2, 실현된종목);
		}

		#endregion



		#region # 손절선 조정 정책

		private void btnNdaySell_Click(object sender, EventArgs e)
		{
			// The button is disabled during the handling. Every branch falls through to the
			// re-enable below, because none of them returns early.
			btnNdaySell.Enabled = false;

			string inputN = txtNdaySell.Text.Trim();

			if (string.IsNullOrEmpty(inputN))
			{
				DevExpress.XtraEditors.XtraMessageBox.Show("이동평균가격 기준 매도에 활용할 일수를 입력해주세요.", "입력 오류");
			}
			else if (!int.TryParse(inputN, out int dayN))
			{
				DevExpress.XtraEditors.XtraMessageBox.Show("숫자 형식에 맞게 입력해주세요. 입력값: " + inputN, "입력 오류");
			}
			else
			{
				// Accepts 0 through 20 inclusive. An input of 5, for example, requests the 5-day
				// sums for every item and shows "5".
				if (dayN < 0 || dayN > 20)
				{
					DevExpress.XtraEditors.XtraMessageBox.Show("이동평균 기준일수는 0 보다 크거나 20 보다 작아야 합니다. 입력값: " + inputN, "입력 오류");
				}
				else
				{
					MaGlobal.전체종목N일종가합요청하기(dayN);

					lblNdaySell.Text = dayN.ToString();
				}
			}

			btnNdaySell.Enabled = true;
		}

		private void chkStopLoss_CheckedChanged(object sender, EventArgs e)
		{
			// Changes made before OBVORO is ready are not passed on, and neither are changes made
			// while the form loads.
			if (!OBVORO.IsReady) return;

			// StopLossHelper.IsStopLossOn then follows the check box directly.
			CheckEdit chk = sender as CheckEdit;
			bool isChecked = chk.Checked;

			StopLossHelper.IsStopLossOn = isChecked;
		}

		private void btnFirstStopLoss_Click(object sender, EventArgs e)
		{
			// Parsed with the current culture. Zero is accepted and negatives are rejected. The
			// value is shown with two decimals, so 1.5 becomes "1.50".
			string inputStr = txtFirstStopLoss.Text.Trim();
			if (string.IsNullOrEmpty(inputStr))
			{
				DevExpress.XtraEditors.XtraMessageBox.Show("1차 손절 수치를 입력하세요.", "입력 오류");
			}
			else if (!double.TryParse(inputStr, out double fSL))
			{
				DevExpress.XtraEditors.XtraMessageBox.Show("숫자를 입력해주세요.", "입력 오류");
			}
			else
			{
				if (fSL < 0)
				{
					DevExpress.XtraEditors.XtraMessageBox.Show("양의 숫자를 입력해주세요.", "입력 오류");
					return;
				}
				else
				{
					StopLossHelper.FirstStopLossRate = fSL;
					lblFirstStopLoss.Text = fSL.ToString("0.00");
				}
			}
		}

		private void btnSecondStopLoss_Click(object sender, EventArgs e)
		{
			// Same rules as the first stop-loss rate, applied to
			// StopLossHelper.SecondStopLossRate.
			string inputStr = txtSecondStopLoss.Text.Trim();
			if (string.IsNullOrEmpty(inputStr))
			{
				DevExpress.XtraEditors.XtraMessageBox.Show("2차 손절 수치를 입력하세요.", "입력 오류");
			}
			else if (!double.TryParse(inputStr, out double sSL))
			{
				DevExpress.XtraEditors.XtraMessageBox.Show("숫자를 입력해주세요.", "입력 오류");
			}
			else
			{
				if (sSL < 0)
				{
					DevExpress.XtraEditors.XtraMessageBox.Show("양의 숫자를 입력해주세요.", "입력 오류");
					return;
				}
				else
				{
					StopLossHelper.SecondStopLossRate = sSL;
					lblSecondStopLoss.Text = sSL.ToString("0.00");
				}
			}
		}

		private void chkTelegram_CheckedChanged(object sender, EventArgs e)
		{
			// Like the stop-loss switch, changes before OBVORO is ready are dropped.
			if (!OBVORO.IsReady) return;

			CheckEdit chk = sender as CheckEdit;
			bool isChecked = chk.Checked;

			// ON, OFF 여부 논리 상수 보관할 전역클래스 내 프로퍼티
			OBVORO.IsTelegramReceiveOn = isChecked;
		}

		#endregion
	}
}
