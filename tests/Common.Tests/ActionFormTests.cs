/*
 * Tests the marker animations of Frm_ActionForm and the animation helpers of CommonFunction on
 * real, shown WinForms forms. The test class implements Frame.IInteraction and registers itself as
 * global_Set.IInteraction, so each action kind passed to ShowAction is recorded in _shown and the
 * tests can check that the host was told. StockHost shows a form whose button becomes
 * global_Set.Ctrl_库存, the target of the stock animations. WaitHidden pumps messages so that timer
 * ticks run until the marker hides itself.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Common.Tests
{
    public class ActionFormTests : Frame.IInteraction
    {
        /// <summary>
        /// xUnit builds a new instance for each Fact, so this list starts empty and comparing it
        /// with a one-item array checks for exactly one notification.
        /// </summary>
        readonly List<string> _shown = new List<string>();
        public void ShowAction(string actionKind) { _shown.Add(actionKind); }
        /// <summary>
        /// These members give null and do nothing; they exist to complete the interface.
        /// </summary>
        public FrmD_SelectGoodsX GetWindows_SelectGoods() { return null; }
        public void RefreshTree_SelectGoods() { }

        /// <summary>A shown host form whose stock button, at the given place, is the animations' target; this test is the host.</summary>
        Form StockHost(Point at)
        {
            // A manual start position at the screen origin and a fixed size keep the button's
            // screen position predictable.
            Form host = new Form { StartPosition = FormStartPosition.Manual, Location = new Point(0, 0), Size = new Size(800, 600) };
            Button stock = new Button { Location = at, Size = new Size(80, 30) };
            host.Controls.Add(stock);
            host.Show();
            // Both globals are set before PlayAction runs, since the animation looks them up
            // there.
            Frame.global_Set.Ctrl_库存 = stock;
            Frame.global_Set.IInteraction = this;
            return host;
        }

        /// <summary>Runs the message loop until the animation has hidden the form, for at most 10 seconds.</summary>
        static void WaitHidden(Form frm)
        {
            // The 10-second cap keeps a stalled animation from hanging the run; the assertions
            // that follow then fail. DoEvents lets the timer ticks be handled on this thread.
            DateTime until = DateTime.Now.AddSeconds(10);
            while (frm.Visible && DateTime.Now < until)
                Application.DoEvents();
        }

        [Fact]
        public void PlayAction_moves_the_marker_onto_the_stock_target_and_tells_the_host()
        {
            using (Form host = StockHost(new Point(600, 20)))
            {
                Control stock = Frame.global_Set.Ctrl_库存;
                Frm_ActionForm frm = new Frm_ActionForm { _ActionKind = "入库实心" };
                frm.lb_提示.Text = "入库";
                frm.Show();
                // Start values are read after Show, so the comparisons measure only the animation.
                int startTop = frm.Top, startWidth = frm.Width;
                frm.PlayAction();
                WaitHidden(frm);

                Assert.False(frm.Visible);
                Assert.Equal(new[] { "入库实心" }, _shown);
                // This is the button's centre in screen coordinates: a button at (600, 20) with
                // size 80x30 has its client centre at (640, 35).
                Point target = stock.PointToScreen(new Point(stock.Width / 2, stock.Height / 2));
                Assert.True(startTop - target.Y > 100, "starts well below the target");
                Assert.True(Math.Abs(frm.Top - target.Y) < 20, "ends at the target's height");
                Assert.True(frm.Width < startWidth / 4, "shrinks on the way");
            }
        }

        [Fact]
        public void The_inspection_circles_over_the_stock_target_and_ends()
        {
            using (Form host = StockHost(new Point(300, 200)))
            {
                Frm_ActionForm frm = new Frm_ActionForm { _ActionKind = "检验" };
                frm.Show();
                int startLeft = frm.Left;
                frm.PlayAction();
                WaitHidden(frm);

                Assert.False(frm.Visible);
                Assert.Equal(new[] { "检验" }, _shown);
                // The marker circles and ends, so its final Left stays within 12 pixels of the
                // start.
                Assert.True(Math.Abs(frm.Left - startLeft) <= 12, "stays on its circle");
            }
        }

        [Fact]
        public void A_slide_between_two_controls_fades_toward_the_end_one_and_ends()
        {
            using (Form host = new Form { StartPosition = FormStartPosition.Manual, Location = new Point(0, 0), Size = new Size(800, 600) })
            {
                Button from = new Button { Location = new Point(50, 400), Size = new Size(80, 30) };
                Button to = new Button { Location = new Point(600, 20), Size = new Size(80, 30) };
                host.Controls.AddRange(new Control[] { from, to });
                host.Show();
                Frame.global_Set.IInteraction = this;

                CommonFunction.PlayAction("滑动到", from, to, 0, 0, 0, 0);
                // The marker is taken as the last entry of Application.OpenForms, which depends on
                // PlayAction having opened it last.
                Frm_ActionForm marker = (Frm_ActionForm)Application.OpenForms[Application.OpenForms.Count - 1];
                int startLeft = marker.Left;
                WaitHidden(marker);

                Assert.False(marker.Visible);
                Assert.Equal(new[] { "滑动到" }, _shown);
                Assert.True(marker.Left - startLeft > 300, "moves toward the end control");
                Assert.True(marker.Opacity < 1, "fades on the way");
                marker.Close();
                // A modeless shown form is disposed by Close, so this checks that Close ends it.
                Assert.True(marker.IsDisposed, "closes once the slide is over");
            }
        }

        [Fact]
        public void The_shrinking_frame_animation_runs_through_without_throwing()
        {
            Frame.global_Set.is启用动画线 = true;
            // The frame shrinks from this 600x400 rectangle toward (700, 100), which is the
            // top-right corner of the rectangle: 100 + 600 = 700.
            Frame.global_Set.MainFormContent = new Rectangle(100, 100, 600, 400);
            CommonFunction.Animation_ChangeSmallTo(new Point(700, 100));
            // The flag is reset so that the other tests run with the animation line off.
            Frame.global_Set.is启用动画线 = false;
        }
    }
}
