// Stand-in for xingAPI.dll (LS Securities' brokerage API) — not the vendor's code.
// Accounts of the logged-in user: deposit, holdings, today's orders. New/modify/cancel orders are
// checked, accepted (SC0), matched against the Market's price (SC1 fills, reflected in holdings and
// cash), confirmed (SC2 modify, SC3 cancel) or refused by the exchange (SC4: the original order was
// no longer open). Order events go to the windows that advised SC0..SC4.
// Credit: a buy with 신용구분 003 (유통융자) pays the stock's margin rate (stocks.txt) from the deposit and
// borrows the rest; it fills into a holding of its own, keyed by its loan date (the order's day). A sell
// with a credit code and that loan date sells that holding and repays its share of the loan.
// With XINGAPI_STANDIN_STATE set (stubs/run.sh sets it), deposits, holdings and the day's open orders are kept in that
// file between runs, as a brokerage keeps them; without it every run starts from accounts.txt.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace XingStandIn
{
    /// <summary>
    /// Each account's cash, holdings and open orders are kept in memory, and optionally in the
    /// state file. New and changed orders are checked and then filled locally against the simulated
    /// market's prices, where xingAPI would relay them to the brokerage's servers and the exchange.
    /// </summary>
    internal sealed class Holding
    {
        public string Code, LoanDt = "";
        public long Qty, AvgPrice, BuyAmt, Loan;
        public string LastDt = "";
        /// <summary>t0424 잔고구분.</summary>
        public string Kind => LoanDt.Length > 0 ? "유통융자" : "현금";
        public static string Key(string code, string loanDt) => code + "|" + loanDt;
    }

    internal sealed class Order
    {
        public string Acc, Code, Side, Ptn, OrgOrdNo = "", Mbr = "KRX", MgnCode = "000", LoanDt = "", Kind = "SONAT000";
        public long OrdNo, Qty, Price, Filled, Rem, FillAmt;
        public DateTime Time;
        /// <summary>Its acceptance (SC0, or SC2 for an amended order) has gone out: only then can it fill.</summary>
        public bool Accepted;
        public bool Credit => MgnCode != "000";
        /// <summary>What the deposit pays of amt: all of it, or the stock's margin rate on a credit buy.</summary>
        public long Due(Stock s, long amt) => Credit && Side == "2" && s != null ? amt * s.Row.CreditRate / 100 : amt;
    }

    internal sealed class AccountState
    {
        public AccountRow Row;
        public long Cash;
        public readonly Dictionary<string, Holding> Holdings = new Dictionary<string, Holding>();
        public readonly List<Order> Orders = new List<Order>();

        public long Reserved(Market m) => Orders.Where(o => o.Side == "2" && o.Rem > 0)
            .Sum(o => { Stock s = m.Find(o.Code); return o.Due(s, o.Rem * (o.Ptn == "03" ? (s?.Upper ?? o.Price) : o.Price)); });
        public long OrderableCash(Market m) => Math.Max(0, Cash - Reserved(m));
        public long Sellable(string code, string loanDt) => (Holdings.TryGetValue(Holding.Key(code, loanDt), out Holding h) ? h.Qty : 0)
            - Orders.Where(o => o.Side == "1" && o.Rem > 0 && o.Code == code && o.LoanDt == loanDt).Sum(o => o.Rem);
    }

    internal sealed class OrderResult
    {
        public bool Ok;
        public string Code, Message;
        public Order Order;
    }

    internal sealed class Orders
    {
        /// <summary>
        /// These fee and tax rates are fixed for every account and market, whereas a real brokerage
        /// charges fees by the account's plan.
        /// </summary>
        public const double FeeRate = 0.00015, SellTaxRate = 0.0018;
        private readonly Broker _b;
        private readonly Dictionary<string, AccountState> _accts = new Dictionary<string, AccountState>();
        private long _nextOrdNo = 10000, _nextExecNo = 0;

        public Orders(Broker b)
        {
            _b = b;
            foreach (AccountRow r in b.AccountRows)
            {
                var a = new AccountState { Row = r, Cash = r.Cash };
                foreach (var (code, qty, avg) in r.Holdings)
                    a.Holdings[Holding.Key(code, "")] = new Holding { Code = code, Qty = qty, AvgPrice = avg, BuyAmt = qty * avg };
                _accts[r.No] = a;
            }
            LoadState();
        }

        private static readonly string StatePath = Environment.GetEnvironmentVariable("XINGAPI_STANDIN_STATE");

        // Lines: next|ordno|execno, cash|acc|cash, hold|acc|code|loandt|qty|avg|buyamt|loan|lastdt,
        // order|acc|ordno|code|side|ptn|qty|rem|price|mbr|mgn|loandt|kind|orgordno|filled|fillamt|time (open orders; today's are restored).
        private void LoadState()
        {
            if (string.IsNullOrEmpty(StatePath) || !File.Exists(StatePath)) return;
            foreach (string[] f in File.ReadAllLines(StatePath).Select(l => l.Split('|')))
            {
                long N(int i) => long.Parse(f[i]);
                if (f[0] == "next") { _nextOrdNo = N(1); _nextExecNo = N(2); continue; }
                if (f.Length < 3 || !_accts.TryGetValue(f[1], out AccountState a)) continue;
                if (f[0] == "cash") { a.Cash = N(2); a.Holdings.Clear(); }
                else if (f[0] == "hold")
                    a.Holdings[Holding.Key(f[2], f[3])] = new Holding { Code = f[2], LoanDt = f[3], Qty = N(4), AvgPrice = N(5), BuyAmt = N(6), Loan = N(7), LastDt = f[8] };
                else if (f[0] == "order" && f[16].StartsWith(DateTime.Now.ToString("yyyyMMdd")))
                    a.Orders.Add(new Order
                    {
                        Acc = a.Row.No, OrdNo = N(2), Code = f[3], Side = f[4], Ptn = f[5], Qty = N(6), Rem = N(7), Price = N(8), Mbr = f[9],
                        MgnCode = f[10], LoanDt = f[11], Kind = f[12], OrgOrdNo = f[13], Filled = N(14), FillAmt = N(15), Accepted = true,
                        Time = DateTime.ParseExact(f[16], "yyyyMMddHHmmssfff", null),
                    });
            }
        }

        private void SaveState()
        {
            if (string.IsNullOrEmpty(StatePath)) return;
            lock (_b.Sync)
            {
                var lines = new List<string> { $"next|{_nextOrdNo}|{_nextExecNo}" };
                foreach (AccountState a in _accts.Values)
                {
                    lines.Add($"cash|{a.Row.No}|{a.Cash}");
                    lines.AddRange(a.Holdings.Values.Select(h => string.Join("|", "hold", a.Row.No, h.Code, h.LoanDt, h.Qty, h.AvgPrice, h.BuyAmt, h.Loan, h.LastDt)));
                    lines.AddRange(a.Orders.Where(o => o.Rem > 0).Select(o => string.Join("|", "order", a.Row.No, o.OrdNo, o.Code, o.Side, o.Ptn, o.Qty, o.Rem,
                        o.Price, o.Mbr, o.MgnCode, o.LoanDt, o.Kind, o.OrgOrdNo, o.Filled, o.FillAmt, o.Time.ToString("yyyyMMddHHmmssfff"))));
                }
                Directory.CreateDirectory(Path.GetDirectoryName(StatePath));
                File.WriteAllLines(StatePath, lines);
            }
        }

        /// <summary>The account if it belongs to the logged-in user and the password matches; else an error text.</summary>
        public AccountState Check(string accNo, string pwd, out string err)
        {
            err = null;
            AccountRow row = _b.FindAccount(accNo);
            if (row == null || !_accts.TryGetValue(row.No, out AccountState a)) { err = "01219|계좌번호가 올바르지 않습니다."; return null; }
            if (row.Password != (pwd ?? "").Trim()) { err = "01796|계좌 비밀번호가 일치하지 않습니다."; return null; }
            return a;
        }

        private static OrderResult Refuse(string code, string msg) => new OrderResult { Ok = false, Code = code, Message = msg };

        public OrderResult New(AccountState a, string isu, string side, long qty, long price, string ptn, string mbr, string mgn, string loanDt)
        {
            Stock s = _b.Market.Find(isu);
            if (s == null) return Refuse("02705", "종목코드가 올바르지 않습니다.");
            if (side != "1" && side != "2") return Refuse("02706", "매매구분이 올바르지 않습니다.");
            if (qty <= 0) return Refuse("02707", "주문수량이 올바르지 않습니다.");
            if (ptn != "03")
            {
                if (price < s.Lower || price > s.Upper) return Refuse("02708", "주문가격이 가격제한폭을 벗어났습니다.");
                if (!Market.OnTick(price)) return Refuse("02709", "주문가격이 호가단위에 맞지 않습니다.");
            }
            mgn = string.IsNullOrEmpty(mgn) ? "000" : mgn;
            if (side == "2" && mgn != "000" && (s.Row.CreditRate <= 0 || s.Row.CreditRate >= 100)) return Refuse("02716", "신용거래 불가 종목입니다.");
            var o = new Order
            {
                Acc = a.Row.No, Code = s.Code, Side = side, Ptn = ptn == "03" ? "03" : "00", Qty = qty, Rem = qty,
                Price = ptn == "03" ? 0 : price, Time = DateTime.Now, Mbr = string.IsNullOrEmpty(mbr) ? "KRX" : mbr,
                MgnCode = mgn, LoanDt = mgn == "000" ? "" : side == "2" ? DateTime.Now.ToString("yyyyMMdd") : (loanDt ?? "").Trim(),
            };
            long amt = qty * (ptn == "03" ? s.Upper : price);
            if (side == "2" && a.OrderableCash(_b.Market) < o.Due(s, amt) + (long)(amt * FeeRate))
                return Refuse("02714", "주문가능금액이 부족합니다.");
            if (side == "1" && a.Sellable(s.Code, o.LoanDt) < qty) return Refuse("02715", "매도가능수량이 부족합니다.");
            o.OrdNo = ++_nextOrdNo;
            a.Orders.Add(o);
            PostSC0(a, o);
            SaveState();
            return new OrderResult { Ok = true, Code = "00039", Message = (side == "2" ? "매수" : "매도") + "주문이 완료되었습니다.", Order = o };
        }

        /// <summary>Modify (qty of the original's rest, at price) or cancel (qty, 0 = all of the rest).</summary>
        public OrderResult Change(AccountState a, bool cancel, string orgOrdNo, string isu, long qty, long price, string ptn)
        {
            long.TryParse((orgOrdNo ?? "").Trim(), out long org);
            Order o = a.Orders.FirstOrDefault(x => x.OrdNo == org);
            if (o == null) return Refuse("02710", "원주문번호가 올바르지 않습니다.");
            Stock s = _b.Market.Find(o.Code);
            if (!cancel && ptn != "03" && (price < s.Lower || price > s.Upper || !Market.OnTick(price)))
                return Refuse("02708", "정정가격이 올바르지 않습니다.");
            var n = new Order
            {
                Acc = a.Row.No, Code = o.Code, Side = o.Side, Ptn = cancel ? o.Ptn : (ptn == "03" ? "03" : "00"), OrgOrdNo = o.OrdNo.ToString(),
                Price = cancel ? o.Price : (ptn == "03" ? 0 : price), OrdNo = ++_nextOrdNo, Time = DateTime.Now, Mbr = o.Mbr,
                MgnCode = o.MgnCode, LoanDt = o.LoanDt, Kind = cancel ? "SONAT002" : "SONAT001",
            };
            long want = qty <= 0 ? o.Rem : qty;
            n.Qty = want;
            PostSC0(a, n);
            if (o.Rem <= 0)
            {
                // the original was filled or cancelled already: the exchange refuses the change
                PostSC4(a, n, want);
            }
            else if (cancel)
            {
                long q = Math.Min(want, o.Rem);
                o.Rem -= q;
                PostSC3(a, n, o, q);
            }
            else
            {
                long q = Math.Min(want, o.Rem);
                o.Rem -= q;
                n.Qty = n.Rem = q;
                a.Orders.Add(n);
                PostSC2(a, n, q);
            }
            SaveState();
            return new OrderResult { Ok = true, Code = cancel ? "00156" : "00136", Message = (cancel ? "취소" : "정정") + "주문이 완료되었습니다.", Order = n };
        }

        /// <summary>Fills the open orders the current prices reach (market orders at once).</summary>
        public void Match()
        {
            // Each reachable order fills its whole remainder in one go, at the first ask or bid,
            // whatever quantity the quote shows. A real exchange fills only against the quantity
            // resting at each price, so an order there can fill in several pieces.
            lock (_b.Sync)
            {
                foreach (AccountState a in _accts.Values)
                    foreach (Order o in a.Orders.Where(x => x.Rem > 0 && x.Accepted && (x.Kind == "SONAT000" || x.Kind == "SONAT001")).ToList())
                    {
                        Stock s = _b.Market.Find(o.Code);
                        if (s == null || s.InVi) continue;
                        long px;
                        if (o.Ptn == "03") px = o.Side == "2" ? s.Ask(0) : s.Bid(0);
                        else if (o.Side == "2" && s.Ask(0) <= o.Price) px = s.Ask(0);
                        else if (o.Side == "1" && s.Bid(0) >= o.Price) px = s.Bid(0);
                        else continue;
                        Fill(a, o, s, px, o.Rem);
                    }
            }
        }

        private void Fill(AccountState a, Order o, Stock s, long px, long qty)
        {
            long amt = px * qty, fee = (long)(amt * FeeRate), loan = 0;
            string key = Holding.Key(o.Code, o.LoanDt);
            a.Holdings.TryGetValue(key, out Holding h);
            if (o.Side == "2")
            {
                loan = amt - o.Due(s, amt);
                a.Cash -= amt - loan + fee;
                if (h == null) a.Holdings[key] = h = new Holding { Code = o.Code, LoanDt = o.LoanDt };
                h.Qty += qty; h.BuyAmt += amt; h.AvgPrice = h.BuyAmt / h.Qty; h.Loan += loan;
                h.LastDt = DateTime.Now.ToString("yyyyMMdd");
            }
            else
            {
                if (h != null)
                {
                    // Only the principal share of the loan is repaid. No interest is charged,
                    // although a real credit loan accrues interest until it is repaid.
                    loan = h.Loan * qty / h.Qty;
                    h.Qty -= qty; h.BuyAmt = h.AvgPrice * h.Qty; h.Loan -= loan;
                    if (h.Qty <= 0) a.Holdings.Remove(key);
                }
                a.Cash += amt - fee - (long)(amt * SellTaxRate) - loan;
            }
            o.Filled += qty; o.Rem -= qty; o.FillAmt += amt;
            PostSC1(a, o, qty, px, h, loan);
            SaveState();
        }

        // ── queries ──
        public List<Order> TodayOrders(AccountState a) => a.Orders.ToList();

        // ── order events ──
        private Rec Common(AccountState a, Order o)
        {
            return new Rec
            {
                ["accno"] = a.Row.No, ["accno1"] = a.Row.No, ["ordno"] = o.OrdNo, ["orgordno"] = o.OrgOrdNo,
                ["Isuno"] = "A" + o.Code, ["shtcode"] = "A" + o.Code, ["expcode"] = "A" + o.Code, ["Isunm"] = _b.Market.Find(o.Code)?.Row.Name,
                ["bnstp"] = o.Side, ["bnstpcode"] = o.Side, ["ordqty"] = o.Qty, ["ordprc"] = o.Price,
                ["hogagb"] = o.Ptn, ["ordprcptncode"] = o.Ptn, ["tongsingb"] = "40", ["commdacode"] = "40",
                ["loandt"] = o.LoanDt, ["singb"] = o.MgnCode, ["mgntrncode"] = o.MgnCode, ["mbrno"] = o.Mbr, ["exchname"] = o.Mbr,
                ["ordtm"] = o.Time.ToString("HHmmssfff"),
            };
        }

        private void PostSC0(AccountState a, Order o)
        {
            Rec r = Common(a, o);
            r["trcode"] = o.Kind;
            _b.Later(() => { _b.PostReal("SC0", "", r); if (o.Kind == "SONAT000") o.Accepted = true; });
        }

        private void PostSC1(AccountState a, Order o, long qty, long px, Holding h, long loan)
        {
            Rec r = Common(a, o);
            r["execno"] = ++_nextExecNo; r["execqty"] = qty; r["execprc"] = px; r["exectime"] = DateTime.Now.ToString("HHmmssfff");
            r["unercqty"] = o.Rem; r["ordavrexecprc"] = o.Filled > 0 ? o.FillAmt / o.Filled : px;
            r["avrpchsprc"] = h?.AvgPrice ?? 0; r["crdtexecamt"] = loan; r["secbalqty"] = h?.Qty ?? 0;
            _b.PostReal("SC1", "", r);
        }

        private void PostSC2(AccountState a, Order n, long q)
        {
            Rec r = Common(a, n);
            r["mdfycnfqty"] = q; r["mdfycnfprc"] = n.Price;
            _b.Later(() => { _b.PostReal("SC2", "", r); n.Accepted = true; });
        }

        private void PostSC3(AccountState a, Order n, Order org, long q)
        {
            Rec r = Common(a, n);
            r["canccnfqty"] = q; r["ordprc"] = org.Price;
            _b.Later(() => _b.PostReal("SC3", "", r));
        }

        private void PostSC4(AccountState a, Order n, long q)
        {
            Rec r = Common(a, n);
            r["rjtqty"] = q; r["ordxctptncode"] = n.Kind == "SONAT002" ? "03" : "02";
            _b.Later(() => _b.PostReal("SC4", "", r));
        }
    }
}
