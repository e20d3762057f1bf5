/*
 * Starts the news pipeline once. It creates the shared view model and, when replay is off, a
 * server client. It then wires the client's push, recent-list and log events into the view model
 * and starts both. Server callbacks are relayed to the starting thread's synchronization context.
 */
using System;
using System.Diagnostics;
using System.Threading;
using CYRETOR.Trade.Hogameme.Replay;
using CYRETOR.Trade.Hogameme.Services;
using CYRETOR.Trade.Hogameme.ViewModels;

// 뉴스 레이어 합류 — 단일 기동 관문.
namespace CYRETOR.Trade.Hogameme
{
    public static class NewsLayer
    {
        private static bool _started;

        public static void EnsureStarted()
        {
            if (_started) return;
            // The flag is set before any work, so a start that throws is not retried by later
            // calls.
            _started = true;
            try
            {
                if (App.NewsVm == null) App.NewsVm = new ViewModels.NewsViewModel();
                // In replay mode no client is created here, so the event wiring below runs only if
                // a client already exists.
                if (!ReplayController.UseReplay && App.NewsClient == null) App.NewsClient = new NewsServerClient();
                var ui = SynchronizationContext.Current; // 호출 스레드의 컨텍스트 — 서비스 푸시는 백그라운드 스레드
                if (App.NewsClient != null)
                {
                    // The context is captured before the handlers are attached, so each handler
                    // posts back to the thread that called EnsureStarted.
                    App.NewsClient.OnNewNews += p => Post(ui, () => App.NewsVm?.OnPushedFromServer(p));
                    App.NewsClient.OnRecentNews += list => Post(ui, () => App.NewsVm?.AddRecentFromServer(list));
                    // 뉴스서버 로그를 파일 로그로 저장
                    App.NewsClient.OnLog += m => { try { MyLog.WriteHogaLog("[NewsLayer] " + m); } catch { } };
                    App.NewsClient.Start();
                }
                App.NewsVm.Start();
            }
            catch (Exception ex) { Debug.WriteLine("[NewsLayer] 기동 실패: " + ex.Message); }
        }

        // 수신 스레드 → ViewModel 갱신은 SynchronizationContext로 중계한다
        // (컨텍스트가 없으면 호출 스레드에서 그대로 실행).
        private static void Post(SynchronizationContext ui, Action act)
        {
            // Exceptions from the action are swallowed on both paths, whether posted or run
            // inline.
            if (ui != null) ui.Post(_ => { try { act(); } catch { } }, null);
            else { try { act(); } catch { } }
        }
    }
}
