// Stand-in for xingAPI.dll (LS Securities' brokerage API) — not the vendor's code.
// The TRs the program requests (CYRETOR/ClassLS*.cs, Trade/Ranking/Xing/RankingHandlers.cs), answered
// from the stand-in's state. Inputs are read and replies written by the field names of Res/<TR>.res;
// a layout with headtype=A gets one packet per output block (szBlockName set), any other headtype one
// packet with all blocks back to back (occurs blocks led by a 5-byte count), as XingApiLib.RawQuery reads.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using XingApiLib;

namespace XingStandIn
{
    internal sealed class TrReply
    {
        public bool IsError;
        /// <summary>The request asked comp_yn=Y: occurs blocks go out compressed (see Codec), for RawQuery.Decompress.</summary>
        public bool Compressed;
        public string Code = "00000", Message = "조회가 완료되었습니다.";
        public readonly Dictionary<string, List<Rec>> Blocks = new Dictionary<string, List<Rec>>(StringComparer.OrdinalIgnoreCase);

        public static TrReply Error(string code, string msg) => new TrReply { IsError = true, Code = code, Message = msg };
        /// <summary>"code|message" as Orders.Check returns it.</summary>
        public static TrReply Error(string codeAndMsg) { string[] p = codeAndMsg.Split('|'); return Error(p[0], p.Length > 1 ? p[1] : ""); }
        public TrReply Add(string block, Rec r) { Rows(block).Add(r); return this; }
        public List<Rec> Rows(string block) { if (!Blocks.TryGetValue(block, out var l)) Blocks[block] = l = new List<Rec>(); return l; }
    }

    internal static class Trs
    {
        /// <summary>
        /// Unlike xingAPI, which sends each TR request to LS Securities' server and hands on the
        /// server's reply, this stub answers locally from the Broker's own state, and only for the
        /// TRs listed in Answer; any other TR code gives null here instead of reaching a server.
        /// </summary>
        public static TrReply Handle(Broker b, string tr, Rec i)
        {
            TrReply r = Answer(b, tr, i);
            if (r != null) r.Compressed = i.S("comp_yn").Equals("Y", StringComparison.OrdinalIgnoreCase);
            return r;
        }

        private static TrReply Answer(Broker b, string tr, Rec i)
        {
            switch (tr)
            {
                case "t8436": return T8436(b, i);
                case "t0424": return T0424(b, i);
                case "t0425": return T0425(b, i);
                case "CSPAQ12200": return Cspaq12200(b, i);
                // These order TRs change only this stub's own account state, through Orders.New
                // and Orders.Change, whereas the real ones submit the order to the exchange
                // through the broker's server.
                case "CSPAT00601": return Order(b, tr, i, 0);
                case "CSPAT00701": return Order(b, tr, i, 1);
                case "CSPAT00801": return Order(b, tr, i, 2);
                case "t8410": return T8410(b, i);
                case "t8412": return T8412(b, i);
                case "t3102": return T3102(b, i);
                default: return null;
            }
        }

        /// <summary>(block name for the packet, bytes) in send order.</summary>
        public static IEnumerable<(string, byte[])> Layout(ResLayout layout, TrReply reply)
        {
            bool perBlock = layout.HeadType == 'A';
            var all = new List<byte>();
            foreach (ResBlockDef blk in layout.OutputBlocks)
            {
                reply.Blocks.TryGetValue(blk.Name, out List<Rec> rows);
                rows = rows ?? new List<Rec>();
                if (!blk.IsOccurs && rows.Count == 0) rows.Add(new Rec());
                if (!blk.IsOccurs && rows.Count > 1) rows = rows.Take(1).ToList();
                var bytes = new List<byte>();
                if (blk.IsOccurs && !perBlock)
                    bytes.AddRange(Encoding.ASCII.GetBytes(rows.Count.ToString("D5")));
                foreach (Rec r in rows) bytes.AddRange(RecordCodec.Encode(blk, r));
                if (perBlock) yield return (blk.Name, blk.IsOccurs && reply.Compressed ? Codec.Compress(bytes.ToArray()) : bytes.ToArray());
                else all.AddRange(bytes);
            }
            if (!perBlock) yield return ("", all.ToArray());
        }

        private static string Today => DateTime.Now.ToString("yyyyMMdd");

        // ── t8436 주식종목조회 (stock master) ──
        private static TrReply T8436(Broker b, Rec i)
        {
            string gubun = i.S("gubun");
            var r = new TrReply();
            // The stock list comes from this stub's own Market, not from the exchange's current
            // listing that the real t8436 returns.
            foreach (Stock s in b.Market.Ordered)
            {
                if ((gubun == "1" || gubun == "2") && s.Row.Market != gubun) continue;
                r.Add("t8436OutBlock", new Rec
                {
                    ["hname"] = s.Row.Name, ["shcode"] = s.Code, ["expcode"] = "KR7" + s.Code + "000", ["etfgubun"] = s.Row.EtfGubun,
                    ["uplmtprice"] = s.Upper, ["dnlmtprice"] = s.Lower, ["jnilclose"] = s.PrevClose, ["memedan"] = "00001",
                    ["recprice"] = s.PrevClose, ["gubun"] = s.Row.Market, ["bu12gubun"] = "01", ["spac_gubun"] = s.Row.Name.Contains("스팩") ? "Y" : "N",
                    ["nxt_chk"] = s.Row.Market == "1" ? "1" : "0",
                });
            }
            return r;
        }

        // ── t0424 주식잔고2 (holdings) ──
        private static TrReply T0424(Broker b, Rec i)
        {
            AccountState a = b.Orders.Check(i.S("accno"), i.S("passwd"), out string err);
            if (a == null) return TrReply.Error(err);
            var r = new TrReply();
            long totBuy = 0, totEval = 0;
            foreach (Holding h in a.Holdings.Values.OrderBy(x => x.Code).ThenBy(x => x.LoanDt))
            {
                Stock s = b.Market.Find(h.Code);
                long price = s?.Price ?? h.AvgPrice, eval = price * h.Qty;
                long fee = (long)(eval * Orders.FeeRate), tax = (long)(eval * Orders.SellTaxRate);
                long pl = eval - h.BuyAmt - fee - tax;
                totBuy += h.BuyAmt; totEval += eval;
                r.Add("t0424OutBlock1", new Rec
                {
                    ["expcode"] = h.Code, ["jangb"] = h.Kind, ["janqty"] = h.Qty, ["mdposqt"] = a.Sellable(h.Code, h.LoanDt), ["pamt"] = h.AvgPrice,
                    ["mamt"] = h.BuyAmt, ["sinamt"] = h.Loan, ["lastdt"] = h.LastDt, ["msat"] = 0, ["mpms"] = 0, ["mdat"] = 0, ["mpmd"] = 0,
                    ["jsat"] = 0, ["jpms"] = 0, ["jdat"] = 0, ["jpmd"] = 0, ["sysprocseq"] = 0, ["loandt"] = h.LoanDt, ["hname"] = s?.Row.Name,
                    ["marketgb"] = s?.Row.Market, ["jonggb"] = s?.Row.Market, ["janrt"] = 0, ["price"] = price, ["appamt"] = eval,
                    ["dtsunik"] = pl, ["sunikrt"] = h.BuyAmt > 0 ? Math.Round(pl * 100.0 / h.BuyAmt, 2) : 0, ["fee"] = fee, ["tax"] = tax, ["sininter"] = 0,
                });
            }
            r.Add("t0424OutBlock", new Rec
            {
                ["sunamt"] = a.Cash + totEval, ["dtsunik"] = totEval - totBuy, ["mamt"] = totBuy, ["sunamt1"] = a.Cash,
                ["cts_expcode"] = "", ["tappamt"] = totEval, ["tdtsunik"] = totEval - totBuy,
            });
            return r;
        }

        // ── t0425 주식체결/미체결 (today's orders) ──
        private static TrReply T0425(Broker b, Rec i)
        {
            AccountState a = b.Orders.Check(i.S("accno"), i.S("passwd"), out string err);
            if (a == null) return TrReply.Error(err);
            string code = i.S("expcode"), chegb = i.S("chegb"), medosu = i.S("medosu");
            var r = new TrReply();
            long tqty = 0, tche = 0, trem = 0, tmd = 0, tms = 0;
            var list = b.Orders.TodayOrders(a).Where(o => o.Kind != "SONAT002")
                .Where(o => code.Length == 0 || o.Code == code || "A" + o.Code == code)
                .Where(o => chegb == "1" ? o.Filled > 0 : chegb == "2" ? o.Rem > 0 : true)
                .Where(o => medosu == "1" || medosu == "2" ? o.Side == medosu : true);
            list = i.S("sortgb") == "2" ? list.OrderBy(o => o.OrdNo) : list.OrderByDescending(o => o.OrdNo);
            foreach (Order o in list)
            {
                tqty += o.Qty; tche += o.Filled; trem += o.Rem;
                if (o.Side == "1") tmd += o.FillAmt; else tms += o.FillAmt;
                r.Add("t0425OutBlock1", new Rec
                {
                    ["ordno"] = o.OrdNo, ["expcode"] = o.Code, ["medosu"] = o.Side == "1" ? "매도" : "매수", ["qty"] = o.Qty, ["price"] = o.Price,
                    ["cheqty"] = o.Filled, ["cheprice"] = o.Filled > 0 ? o.FillAmt / o.Filled : 0, ["ordrem"] = o.Rem, ["cfmqty"] = o.Qty,
                    ["status"] = o.Rem > 0 ? (o.Filled > 0 ? "부분체결" : "접수") : "완료", ["orgordno"] = o.OrgOrdNo,
                    ["ordgb"] = o.Kind == "SONAT001" ? "정정" : "신규", ["ordtime"] = o.Time.ToString("HHmmssff"), ["ordermtd"] = "XING API",
                    ["sysprocseq"] = 0, ["hogagb"] = o.Ptn, ["price1"] = o.Price, ["orggb"] = "", ["singb"] = o.MgnCode, ["loandt"] = o.LoanDt,
                    ["exchname"] = o.Mbr,
                });
            }
            r.Add("t0425OutBlock", new Rec
            {
                ["tqty"] = tqty, ["tcheqty"] = tche, ["tordrem"] = trem, ["cmss"] = (long)((tmd + tms) * Orders.FeeRate),
                ["tamt"] = tmd + tms, ["tmdamt"] = tmd, ["tmsamt"] = tms, ["tax"] = (long)(tmd * Orders.SellTaxRate), ["cts_ordno"] = "",
            });
            return r;
        }

        // ── CSPAQ12200 현물계좌예수금 주문가능금액 총평가 ──
        private static TrReply Cspaq12200(Broker b, Rec i)
        {
            AccountState a = b.Orders.Check(i.S("AcntNo"), i.S("Pwd"), out string err);
            if (a == null) return TrReply.Error(err);
            long eval = 0, buy = 0;
            foreach (Holding h in a.Holdings.Values)
            {
                eval += (b.Market.Find(h.Code)?.Price ?? h.AvgPrice) * h.Qty;
                buy += h.BuyAmt;
            }
            long orderable = a.OrderableCash(b.Market);
            var r = new TrReply();
            r.Add("CSPAQ12200OutBlock1", new Rec { ["RecCnt"] = 1, ["MgmtBrnNo"] = i.S("MgmtBrnNo"), ["AcntNo"] = a.Row.No, ["Pwd"] = i.S("Pwd"), ["BalCreTp"] = i.S("BalCreTp") });
            r.Add("CSPAQ12200OutBlock2", new Rec
            {
                ["RecCnt"] = 1, ["BrnNm"] = "온라인", ["AcntNm"] = a.Row.Name, ["MnyOrdAbleAmt"] = orderable, ["MnyoutAbleAmt"] = orderable,
                ["SeOrdAbleAmt"] = orderable, ["KdqOrdAbleAmt"] = orderable, ["BalEvalAmt"] = eval, ["PchsAmt"] = buy,
                ["PnlRat"] = buy > 0 ? Math.Round((eval - buy) * 100.0 / buy, 6) : 0, ["InvstOrgAmt"] = a.Row.Cash, ["InvstPlAmt"] = eval - buy,
                ["Dps"] = a.Cash, ["D1Dps"] = a.Cash, ["D2Dps"] = a.Cash, ["DpsastTotamt"] = a.Cash + eval,
            });
            return r;
        }

        // ── CSPAT00601 / 00701 / 00801 현물 정상/정정/취소 주문 ──
        private static TrReply Order(Broker b, string tr, Rec i, int kind)
        {
            AccountState a = b.Orders.Check(i.S("AcntNo"), i.S("InptPwd"), out string err);
            if (a == null) return TrReply.Error(err);
            OrderResult res = kind == 0
                ? b.Orders.New(a, i.S("IsuNo"), i.S("BnsTpCode"), i.N("OrdQty"), i.N("OrdPrc"), i.S("OrdprcPtnCode"), i.S("MbrNo"), i.S("MgntrnCode"), i.S("LoanDt"))
                : b.Orders.Change(a, kind == 2, i.S("OrgOrdNo"), i.S("IsuNo"), i.N("OrdQty"), i.N("OrdPrc"), i.S("OrdprcPtnCode"));
            if (!res.Ok) return TrReply.Error(res.Code, res.Message);
            Order o = res.Order;
            var echo = new Rec();
            foreach (var kv in i) echo[kv.Key] = kv.Value;
            echo["RecCnt"] = 1;
            var r = new TrReply { Code = res.Code, Message = res.Message };
            r.Add(tr + "OutBlock1", echo);
            r.Add(tr + "OutBlock2", new Rec
            {
                ["RecCnt"] = 1, ["OrdNo"] = o.OrdNo, ["PrntOrdNo"] = o.OrgOrdNo, ["OrdTime"] = o.Time.ToString("HHmmssfff"),
                ["IsuNm"] = b.Market.Find(o.Code)?.Row.Name, ["AcntNm"] = a.Row.Name, ["OrdAmt"] = o.Qty * o.Price,
                ["OrdAbleAmt"] = a.OrderableCash(b.Market), ["MnyOrdAbleAmt"] = a.OrderableCash(b.Market),
            });
            return r;
        }

        // ── t8410 일/주/월봉 ──
        private static TrReply T8410(Broker b, Rec i)
        {
            Stock s = b.Market.Find(i.S("shcode"));
            if (s == null) return TrReply.Error("02705", "종목코드가 올바르지 않습니다.");
            var days = s.Days.ToList();
            if (s.Open > 0) days.Add(new Bar { Time = DateTime.Today, Open = s.Open, High = s.High, Low = s.Low, Close = s.Price, Volume = s.Volume, Value = s.Value });
            string g = i.S("gubun");
            List<Bar> bars = g == "3" ? Group(days, d => d.AddDays(-(((int)d.DayOfWeek + 6) % 7)))
                : g == "4" ? Group(days, d => new DateTime(d.Year, d.Month, 1)) : days;
            string edate = i.S("edate"), cts = i.S("cts_date"), sdate = i.S("sdate");
            string until = cts.Length == 8 ? cts : edate;
            var sel = bars.Where(x => until.Length != 8 || string.CompareOrdinal(x.Time.ToString("yyyyMMdd"), until) < (cts.Length == 8 ? 0 : 1))
                .Where(x => sdate.Length != 8 || string.CompareOrdinal(x.Time.ToString("yyyyMMdd"), sdate) >= 0).ToList();
            int n = (int)Math.Max(1, Math.Min(2000, i.N("qrycnt") > 0 ? i.N("qrycnt") : 500));
            bool more = sel.Count > n;
            sel = sel.Skip(Math.Max(0, sel.Count - n)).ToList();
            var r = new TrReply();
            r.Add("t8410OutBlock", new Rec
            {
                ["shcode"] = s.Code, ["jisiga"] = s.Open, ["jihigh"] = s.High, ["jilow"] = s.Low, ["jiclose"] = s.Price, ["jivolume"] = s.Volume,
                ["disiga"] = s.Open, ["dihigh"] = s.High, ["dilow"] = s.Low, ["diclose"] = s.Price, ["highend"] = s.Upper, ["lowend"] = s.Lower,
                ["cts_date"] = more && sel.Count > 0 ? sel[0].Time.ToString("yyyyMMdd") : "", ["s_time"] = "090000", ["e_time"] = "153000",
                ["dshmin"] = "10", ["rec_count"] = sel.Count,
            });
            long prev = 0;
            foreach (Bar x in sel) { r.Add("t8410OutBlock1", BarRec(x, prev, true)); prev = x.Close; }
            return r;
        }

        private static List<Bar> Group(List<Bar> days, Func<DateTime, DateTime> key)
        {
            return days.GroupBy(d => key(d.Time)).Select(gr => new Bar
            {
                Time = gr.Last().Time, Open = gr.First().Open, High = gr.Max(x => x.High), Low = gr.Min(x => x.Low), Close = gr.Last().Close,
                Volume = gr.Sum(x => x.Volume), Value = gr.Sum(x => x.Value),
            }).ToList();
        }

        private static Rec BarRec(Bar x, long prevClose, bool daily)
        {
            double rate = prevClose > 0 ? Math.Round((x.Close - prevClose) * 100.0 / prevClose, 2) : 0;
            return new Rec
            {
                ["date"] = x.Time.ToString("yyyyMMdd"), ["time"] = daily ? "" : x.Time.ToString("HHmmss"), ["open"] = x.Open, ["high"] = x.High,
                ["low"] = x.Low, ["close"] = x.Close, ["jdiff_vol"] = x.Volume, ["value"] = x.Value / 1000000, ["jongchk"] = 0, ["rate"] = rate,
                ["pricechk"] = 0, ["ratevalue"] = 0,
                ["sign"] = prevClose == 0 || x.Close == prevClose ? "3" : x.Close > prevClose ? "2" : "5",
            };
        }

        // ── t8412 분봉 (today's minutes; ncnt-minute bars) ──
        private static TrReply T8412(Broker b, Rec i)
        {
            Stock s = b.Market.Find(i.S("shcode"));
            if (s == null) return TrReply.Error("02705", "종목코드가 올바르지 않습니다.");
            int ncnt = (int)Math.Max(1, i.N("ncnt"));
            List<Bar> mins;
            // Only today's bars within the session hours are used, and sdate and edate are never
            // read, whereas the real t8412 can also return minute bars of earlier days.
            lock (b.Sync) mins = s.Minutes.Where(x => x.Time.Date == DateTime.Today && x.Time.TimeOfDay >= DayPath.OpenTime && x.Time.TimeOfDay < DayPath.CloseTime).Select(x => new Bar { Time = x.Time, Open = x.Open, High = x.High, Low = x.Low, Close = x.Close, Volume = x.Volume, Value = x.Value }).ToList();
            DateTime t0 = mins.Count > 0 ? mins[0].Time : DateTime.Now;
            // bar time = the end of its ncnt-minute span
            List<Bar> bars = mins.GroupBy(x => (int)((x.Time - t0).TotalMinutes) / ncnt).Select(gr => new Bar
            {
                Time = t0.AddMinutes((gr.Key + 1) * ncnt), Open = gr.First().Open, High = gr.Max(x => x.High), Low = gr.Min(x => x.Low),
                Close = gr.Last().Close, Volume = gr.Sum(x => x.Volume), Value = gr.Sum(x => x.Value),
            }).ToList();
            string cd = i.S("cts_date"), ct = i.S("cts_time");
            if (cd.Length == 8 && ct.Length >= 6)
                bars = bars.Where(x => string.CompareOrdinal(x.Time.ToString("yyyyMMddHHmmss"), cd + ct.Substring(0, 6)) < 0).ToList();
            int n = (int)Math.Max(1, Math.Min(2000, i.N("qrycnt") > 0 ? i.N("qrycnt") : 500));
            bool more = bars.Count > n;
            bars = bars.Skip(Math.Max(0, bars.Count - n)).ToList();
            var r = new TrReply();
            r.Add("t8412OutBlock", new Rec
            {
                ["shcode"] = s.Code, ["jisiga"] = s.Open, ["jihigh"] = s.High, ["jilow"] = s.Low, ["jiclose"] = s.Price, ["jivolume"] = s.Volume,
                ["disiga"] = s.Open, ["dihigh"] = s.High, ["dilow"] = s.Low, ["diclose"] = s.Price, ["highend"] = s.Upper, ["lowend"] = s.Lower,
                ["cts_date"] = more && bars.Count > 0 ? bars[0].Time.ToString("yyyyMMdd") : "",
                ["cts_time"] = more && bars.Count > 0 ? bars[0].Time.ToString("HHmmss") + "00" : "",
                ["s_time"] = "090000", ["e_time"] = "153000", ["dshmin"] = "10", ["rec_count"] = bars.Count,
            });
            foreach (Bar x in bars) r.Add("t8412OutBlock1", BarRec(x, s.PrevClose, false));
            return r;
        }

        // ── t3102 뉴스본문 (the body of a news item sent on NWS) ──
        private static TrReply T3102(Broker b, Rec i)
        {
            NewsItem n = b.News.Find(i.S("sNewsno"));
            if (n == null) return TrReply.Error("00707", "조회할 자료가 없습니다.");
            var r = new TrReply();
            r.Add("t3102OutBlock", new Rec { ["sJongcode"] = n.Codes });
            ResBlockDef body = ResCatalog.Get("t3102")?.BlockMap.TryGetValue("t3102OutBlock1", out ResBlockDef bd) == true ? bd : null;
            int width = body?.FieldMap.TryGetValue("sBody", out ResFieldDef f) == true ? f.ByteSize : 100;
            foreach (string line in n.Body.Split(new[] { "\\n" }, StringSplitOptions.None))
                foreach (string piece in SplitBytes(line, width)) r.Add("t3102OutBlock1", new Rec { ["sBody"] = piece });
            r.Add("t3102OutBlock2", new Rec { ["sTitle"] = n.Title });
            return r;
        }

        /// <summary>Cuts text into pieces of at most width CP949 bytes without splitting a character.</summary>
        private static IEnumerable<string> SplitBytes(string s, int width)
        {
            var sb = new StringBuilder();
            int n = 0;
            foreach (char c in s)
            {
                int w = Text.Cp949.GetByteCount(c.ToString());
                if (n + w > width) { yield return sb.ToString(); sb.Clear(); n = 0; }
                sb.Append(c); n += w;
            }
            yield return sb.ToString();
        }
    }
}
