/*
 * Formats a plain-text profit-and-loss report of holdings and realized trades and posts it to a
 * single Telegram channel through one shared bot client. Initialize must run before 텔레그램전송, which
 * builds the text and starts a send it does not await, so the caller never waits on the network
 * and failures show up only as error log lines.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using CYRETOR;
using Telegram.Bot;

namespace FINAL
{
	/// <summary>
	/// FINAL 보유/실현손익 보고를 텔레그램 채널로 보낸다. 봇을 만들 수 없거나 보내지 못하면 에러 로그만 남긴다.
	/// </summary>
	public static class TeleBotSender
	{
		public static string teleToken { get; set; } = System.Configuration.ConfigurationManager.AppSettings["TelegramToken"] ?? "YOUR_TELEGRAM_BOT_TOKEN";
		/// <summary>Bot API 서버 주소 (App.config TelegramBaseAddress). null 이면 텔레그램 기본 주소.</summary>
		public static string teleBaseAddress { get; set; } = System.Configuration.ConfigurationManager.AppSettings["TelegramBaseAddress"];
		public static string channelName { get; set; } = "sample_channel_final";
		private static TelegramBotClient Bot;

		public static void Initialize()
		{
			// A second call keeps the existing client; after a failed creation Bot stays null, so
			// calling again retries.
			if (Bot != null) return;
			try
			{
				Bot = new TelegramBotClient(new TelegramBotClientOptions(teleToken, teleBaseAddress));
			}
			catch (Exception ex)
			{
				Bot = null;
				MyGlobal.AddLog(로그구분.에러, "[텔레그램] 봇 생성 실패: " + ex.Message);
			}
		}

		/// <summary>
		/// 보유종목들의 앞 보유종목수 건과 실현된종목을 한 메시지로 보낸다.
		/// </summary>
		public static void 텔레그램전송(HAVE[] 보유종목들, int 보유종목수, List<실현손익> 실현된종목)
		{
			string text = 메시지만들기(보유종목들, 보유종목수, 실현된종목);
			if (Bot == null)
			{
				MyGlobal.AddLog(로그구분.에러, "[텔레그램] 봇이 없어 보내지 못함");
				return;
			}
			_ = 보내기(text);
		}

		private static async Task 보내기(string text)
		{
			try
			{
				await Bot.SendMessage("@" + channelName, text).ConfigureAwait(false);
				MyGlobal.AddLog(로그구분.시스템, "[텔레그램] 보고 전송 완료");
			}
			catch (Exception ex)
			{
				MyGlobal.AddLog(로그구분.에러, "[텔레그램] 전송 실패: " + ex.Message);
			}
		}

		public static string 메시지만들기(HAVE[] 보유종목들, int 보유종목수, List<실현손익> 실현된종목)
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendLine($"[FINAL] {DateTime.Now:yyyy-MM-dd HH:mm} 손익 보고");

			sb.AppendLine("■ 보유");
			long 평가손익합 = 0;
			// Reports only the first 보유종목수 entries, clamped to the array length: a count of 5 with
			// a 3-element array gives 3 rows, and a null array or a negative count gives none.
			int n = 보유종목들 == null ? 0 : Math.Min(보유종목수, 보유종목들.Length);
			int 보유건수 = 0;
			for (int i = 0; i < n; i++)
			{
				HAVE h = 보유종목들[i];
				// Entries without a JM count toward neither the total nor 보유건수, so an array of
				// only such entries still prints 없음.
				if (h?.jm == null) continue;
				long 손익 = PnlHelper.평가손익(h);
				평가손익합 += 손익;
				보유건수++;
				sb.AppendLine($"{h.jm.종목명} {h.보유수량:#,##0}주 평단 {h.평균매수단가:#,##0} 현재 {h.jm.현재가:#,##0} 손익 {손익:#,##0} ({PnlHelper.평가수익률(h):0.00}%)");
			}
			if (보유건수 == 0) sb.AppendLine("없음");
			sb.AppendLine($"평가손익 합계 {평가손익합:#,##0}");

			sb.AppendLine("■ 실현");
			long 실현합 = 0;
			if (실현된종목 == null || 실현된종목.Count == 0) sb.AppendLine("없음");
			else
			{
				foreach (실현손익 r in 실현된종목)
				{
					if (r?.jm == null) continue;
					실현합 += r.손익금액;
					sb.AppendLine($"{r.jm.종목명} 매도 {r.매도수량:#,##0}주 @{r.매도단가:#,##0} 매수 @{r.매수단가:#,##0} 제세금 {r.제세금:#,##0} 손익 {r.손익금액:#,##0} ({r.수익률:0.00}%)");
				}
			}
			sb.AppendLine($"실현손익 합계 {실현합:#,##0}");
			return sb.ToString();
		}
	}
}
