/*
 * Owner-drawn WinForms button that shows a main label, an optional info text on the right, an
 * active highlight and a hover tint. The host gives it plain strings (CmdName, Param, StateKey,
 * InfoKey) and later pushes state in through SetActive and SetInfo. Both repaint only when the
 * value actually changes. A click raises the normal Click event and then CmdClick, which carries
 * only the sender, so the host reads the strings off the button itself.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CYRETOR.Trade.Hogameme.UC
{
    /// <summary>
    /// 원클릭 주문 버튼. 클릭 시 CmdClick — UcMaemae 가 CmdName(VM 커맨드 이름)과 Param 으로 실행한다.
    /// StateKey(VM 의 Is* 토글)로 켜짐 표시(SetActive), InfoKey(VM 의 *BtnInfo*)로 아래 줄 금액/수량(SetInfo).
    /// </summary>
    public class OneClickBtn : Control
    {
        public enum ColorKind { Buy, Sell }

        /// <summary>
        /// Changed only from outside, through SetActive. Clicking the button does not toggle it.
        /// </summary>
        private bool _active;
        private bool _hover;
        private string _info = "";
        private string _mainLabel = "";

        public OneClickBtn()
        {
            // Double buffering plus full user painting keeps repeated repaints from hover and
            // SetInfo from flickering.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer |
                     ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            Cursor = Cursors.Hand;
            ForeColor = Color.White;
        }

        [DefaultValue("")] public string CmdName { get; set; } = "";
        [DefaultValue("")] public string Param { get; set; } = "";
        [DefaultValue("")] public string StateKey { get; set; } = "";
        [DefaultValue("")] public string InfoKey { get; set; } = "";
        public ColorKind Kind { get; set; } = ColorKind.Buy;

        [DefaultValue("")]
        public string MainLabel
        {
            get => _mainLabel;
            // Null is stored as an empty string, so OnPaint never draws null.
            set { _mainLabel = value ?? ""; Invalidate(); }
        }

        public bool IsActive => _active;
        public string InfoText => _info;

        public event EventHandler CmdClick;

        public void SetActive(bool active)
        {
            if (_active == active) return;
            _active = active;
            Invalidate();
        }

        public void SetInfo(string info)
        {
            // Null and empty are treated the same, so SetInfo(null) after SetInfo("") does not
            // repaint.
            info = info ?? "";
            if (_info == info) return;
            _info = info;
            Invalidate();
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // Raised after base.OnClick, so Click subscribers run before CmdClick subscribers.
            CmdClick?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnMouseEnter(EventArgs e) { base.OnMouseEnter(e); _hover = true; Invalidate(); }
        protected override void OnMouseLeave(EventArgs e) { base.OnMouseLeave(e); _hover = false; Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            Color accent = Kind == ColorKind.Buy ? HogaTheme.C_Up : HogaTheme.C_Down;
            // The active colour takes priority: hover lightens BackColor only while the button is
            // not active.
            Color back = _active ? accent : BackColor;
            if (_hover && !_active) back = ControlPaint.Light(BackColor, 0.3f);
            using (var b = new SolidBrush(back)) g.FillRectangle(b, ClientRectangle);
            // An active button gets a 2-pixel white border. Others get a 1-pixel border slightly
            // darker than BackColor.
            using (var p = new Pen(_active ? Color.White : ControlPaint.Dark(BackColor, 0.1f), _active ? 2 : 1))
                g.DrawRectangle(p, 0, 0, Width - 1, Height - 1);

            var rc = ClientRectangle;
            // Without info text the bold label is centred across the whole button. With info text
            // the layout splits into two columns.
            bool hasInfo = !string.IsNullOrEmpty(_info);
            var flags = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix;
            if (!hasInfo)
            {
                TextRenderer.DrawText(g, _mainLabel, HogaTheme.Font(9f, FontStyle.Bold), rc, ForeColor, flags);
                return;
            }
            // 왼쪽: 라벨, 오른쪽: 금액/수량 (2줄)
            var left = new Rectangle(rc.X, rc.Y, rc.Width * 2 / 5, rc.Height);
            // The label column takes two fifths of the width. On a 100 px button that gives 40 px
            // for the label and 100 - 40 - 2 = 58 px for the info, leaving a 2 px margin on the
            // right.
            var right = new Rectangle(left.Right, rc.Y, rc.Width - left.Width - 2, rc.Height);
            TextRenderer.DrawText(g, _mainLabel, HogaTheme.Font(9f, FontStyle.Bold), left, ForeColor, flags);
            // WordBreak lets the info text wrap onto a second line inside its column, in a smaller
            // regular font.
            TextRenderer.DrawText(g, _info, HogaTheme.Font(7.5f, FontStyle.Regular), right, Color.FromArgb(220, 220, 220),
                TextFormatFlags.Right | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix | TextFormatFlags.WordBreak);
        }
    }
}
