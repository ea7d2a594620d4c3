/*
 * Draws one page of Japanese help text over the game screen, chosen by the page index
 * showPLANETnum, using SampleDraw text and rectangle calls sized from graphics.Screen. The
 * GameFramework fields textxx and textSHIFT give a shared horizontal and vertical offset for the
 * text. Each call first draws the page 0 hint, then resets those offsets from SYSTEM_DETECT, then
 * draws whichever page matches. Pages 29 and 30 are full panels that set their own offsets and
 * draw a framed box before their text. Because the offsets are fields, the values a call leaves
 * behind are still there when the next call starts.
 */
using System;
using System.Timers;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Audio;
using Sce.PlayStation.HighLevel.Model;

namespace Sce.PlayStation.Framework
{
    public partial class GameFramework : IDisposable
    {
        /// <summary>
        /// Meant to be called once per frame while the help is open, since it only issues draw
        /// calls and holds no state of its own besides the offset fields. The page tests are
        /// separate ifs, not else-ifs, but each compares showPLANETnum with a different constant.
        /// So at most one page body runs per call. A value outside 0 to 30 draws nothing beyond the
        /// page 0 check and the offset reset.
        /// </summary>
        public void japaneseSHORT()
        {
            // Page 0 reads textxx and textSHIFT before the reset further down. It therefore draws
            // with the values the previous call left, including the ones pages 29 and 30 set. With
            // SYSTEM_DETECT 0 and textSHIFT 50, the hint sits at Height/2 + 235.
            if (showPLANETnum == 0 && SYSTEM_DETECT == 0)
            {
                SampleDraw.DrawText("\t\t\t                                                   使用D -PAD L / R                                                 >>>", 4278212095, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 285-textSHIFT);
            }

            // The SYSTEM_DETECT 1 variant moves the hint 30 pixels further left and 21 pixels
            // further down. With textSHIFT at -47, y is Height/2 + 285 + 47 + 21 = Height/2 + 353.
            if (showPLANETnum == 0 && SYSTEM_DETECT == 1)
            {
                SampleDraw.DrawText("\t\t\t                                                   使用D -PAD L / R                                                 >>>", 4278212095, graphics.Screen.Width / 2 - textxx-30, graphics.Screen.Height / 2 + 285-textSHIFT + 21);
            }

            // Resets the offsets on every call, which undoes the values pages 29 and 30 wrote on
            // an earlier frame. This only happens when SYSTEM_DETECT is 0 or 1; any other value
            // leaves the old offsets in place.
            if (SYSTEM_DETECT == 0)
            {
                textSHIFT = 50;
                textxx = 440;
            }
            // A negative textSHIFT pushes the single-line pages down rather than up. With it,
            // Height/2 + 260 - textSHIFT becomes Height/2 + 307 instead of Height/2 + 210 for
            // SYSTEM_DETECT 0.
            if (SYSTEM_DETECT == 1)
            {
                textSHIFT = -47;
                textxx = 440;
            }


            // Pages 1 to 28 draw one or two lines in the same colour at a fixed x of Width/2 -
            // textxx. The leading spaces inside each string do the visual centring, so changing a
            // message's text means re-padding it by hand.
            if (showPLANETnum == 1)
            {
                SampleDraw.DrawText("                すべての重要な場所サイズ、色、レーダー表示のコード化されています。", 4294967295, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260-textSHIFT);
            }

            if (showPLANETnum == 2)
            {
                // This page splits its message over two rows 20 pixels apart (260 and 270 minus
                // textSHIFT would overlap, so the first row is raised to 250).
                SampleDraw.DrawText("                 ホームベースにドッキングしているときは、X -903のアップグレード", 4294967295, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 250-textSHIFT);
                SampleDraw.DrawText("                                       画面にアクセスすることができます。", 4294967295, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 270 - textSHIFT);
            }

            if (showPLANETnum == 3)
            {
                SampleDraw.DrawText("        あなたのホームベース資産は、刃物台と太陽電池として導入することで保護します。", 4294967295, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260-textSHIFT);
            }

            if (showPLANETnum == 4)
            {
                SampleDraw.DrawText("                資産導入画面:展開のためのアセットの種類と位置の調整]を選択します。", 4294967295, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260 - textSHIFT);
            }

            if (showPLANETnum == 5)
            {
                // The extra -8 on x makes room for a message longer than the padding allows at the
                // common offset; pages 25 and 24 use the same trick with -8 and -37.
                SampleDraw.DrawText("      導入されている太陽電池は、ホームベースの料金および電源は、刃物台に供給されます。", 4294967295, graphics.Screen.Width / 2 - textxx-8, graphics.Screen.Height / 2 + 260 - textSHIFT);
            }




            if (showPLANETnum == 6)
            {
                SampleDraw.DrawText("                     要素115を見つけ、すぐにホームベースにクレジットをプッシュ!", 4294967295, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260-textSHIFT);
            }

            if (showPLANETnum == 7)
            {
                SampleDraw.DrawText("                                 要素115クレジットに変換されてます!", 4294967295, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260 - textSHIFT);
            }

            if (showPLANETnum == 8)
            {
                SampleDraw.DrawText("                                           を使用し敵ブロックにバレル。", 4294967295, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260 - textSHIFT);
            }

            if (showPLANETnum == 9)
            {
                SampleDraw.DrawText("                     「爆弾ソケットと呼ばれるアクセスシャフトにプッシュします。", 4294967295, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260 - textSHIFT);
            }

            if (showPLANETnum == 10)
            {
                SampleDraw.DrawText("               十分なを閉じたときに自動的に爆弾が自己をソケットにパークされます。", 4294967295, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260-textSHIFT);
            }

            if (showPLANETnum == 11)
            {
                SampleDraw.DrawText("                     いくつかのレベルに敵ベースが破壊されている必要があります。", 4294967295, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260 - textSHIFT);
            }

            if (showPLANETnum == 12)
            {
                SampleDraw.DrawText("                                  デフレクタシールド敵ベースを保護します。", 4294967295, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260 - textSHIFT);
            }

            if (showPLANETnum == 13)
            {
                SampleDraw.DrawText("                      アクティブになっている場合に、発電機拡張回転しています。", 4294967295, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260 - textSHIFT);
            }

            if (showPLANETnum == 14)
            {
                SampleDraw.DrawText("              発電機はすべて、デフレクタシールドドロップオフにする必要があります。", 4294967295, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260 - textSHIFT);
            }

            if (showPLANETnum == 15)
            {
                SampleDraw.DrawText("                                        原爆の被害は敵ベースの被害を導入!", 4294967295, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260 - textSHIFT);
            }

            if (showPLANETnum == 16)
            {
                SampleDraw.DrawText("                     EMPはロケットがMEDUSAクラフトハイジャックを使用します。", 4294967295, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260-textSHIFT);
            }


            if (showPLANETnum == 17)
            {
                SampleDraw.DrawText("               ヒット:緑色のバー--はずハッキング進行中、赤いバー防衛するとします。", 4294967295, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260 - textSHIFT);
            }

            if (showPLANETnum == 18)
            {
                SampleDraw.DrawText("              ハッキングされたら'MEDUSA導入のペイロードを伝送することができます。", 4294967295, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260 - textSHIFT);
            }

            if (showPLANETnum == 19)
            {
                SampleDraw.DrawText("                       出口であるクラフトパイロットを選択することができます。", 4294967295, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260 - textSHIFT);
            }

            if (showPLANETnum == 20)
            {
                SampleDraw.DrawText("                       手動セントリ・タレット(Turret)インストールを制御します。", 4294967295, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260 - textSHIFT);
            }
            if (showPLANETnum == 21)
            {
                SampleDraw.DrawText("             MEDUSA注文を直接選手から船がドッキングされて(スクエア)を保持します。", 4294967295, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260 - textSHIFT);
            }

            if (showPLANETnum == 22)
            {
                SampleDraw.DrawText("                MEDUSAクラフトのセントリ・タレット(Turret)のインストールします。", 4294967295, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260 - textSHIFT);
            }

			if (showPLANETnum == 23)
			{
				SampleDraw.DrawText("         一時停止メニュー現在の注文などMEDUSAクラフトステータスが含まれています。", 4294967295, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260 - textSHIFT);
			}
			if (showPLANETnum == 24)
			{
				// The string has no leading padding and is the longest single-line message, so it
				// is moved 37 pixels left of the other pages to stay inside the same area.
				SampleDraw.DrawText("発電機はあなたのベース再供給されること(青のバー>赤のバー)にすることができます非アクティブ化", 4294967295, graphics.Screen.Width / 2 - textxx-37, graphics.Screen.Height / 2 + 260 - textSHIFT);
			}
			if (showPLANETnum == 25)
			{
				SampleDraw.DrawText("   自動オフにして'MEDUSAに過ぎる設定を使用してDパッドU/Dベースにドッキングされます。", 4294967295, graphics.Screen.Width / 2 - textxx-8, graphics.Screen.Height / 2 + 260 - textSHIFT);
			}
			if (showPLANETnum == 26)
			{
				SampleDraw.DrawText("                   すべてのレーダー局は、レベルをクリアするが破壊されています。", 4294967295, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260 - textSHIFT);
			}
			if (showPLANETnum == 27)
			{
				SampleDraw.DrawText("                すべての重力アンプとして可能な限り早期に排除する必要があります。", 4294967295, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260 - textSHIFT);
			}
			if (showPLANETnum == 28)
			{
				SampleDraw.DrawText("                     は3レベルの基本防御レベルですが、防御を迅速に設定します。", 4294967295, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260 - textSHIFT);
			}
            // Page 29 is a full summary panel. It overrides the shared offsets and menu1var, and
            // those values stay in the fields after this call returns.
            if (showPLANETnum == 29)
            {
                int i = 14;
                int ref_menu1 = 0;
                // This textSHIFT is only used by the boxes below, and the boxes do not read it. It
                // is replaced with 76 before any text is drawn.
                textSHIFT = 70;
                menu1var = 230;
                textxx = 388;
                // The four rectangles are layered, each inset one pixel per side from the previous
                // one, with a different colour per layer, to form a thin frame around a filled
                // panel. With menu1var 230 the outer box is 920 by 460 at (Width/2 - 460, Height/2
                // - 230), and the innermost one is 914 by 454 at (Width/2 - 457, Height/2 - 227).
                // ref_menu1 is 0, so it adds no offset.
                SampleDraw.FillRect(1140850892, graphics.Screen.Width / 2 - menu1var * 2, graphics.Screen.Height / 2 - menu1var + ref_menu1, menu1var * 4, menu1var * 2);
                // Each inner layer shrinks the width and height by 2 per step while the corner
                // moves in by 1, which keeps every layer centred on the same point as the outer
                // box.
                SampleDraw.FillRect(570425344, graphics.Screen.Width / 2 - menu1var * 2 + 1, graphics.Screen.Height / 2 - menu1var + 1 + ref_menu1, (menu1var * 4) - 2, (menu1var * 2) - 2);
                SampleDraw.FillRect(570425548, graphics.Screen.Width / 2 - menu1var * 2 + 2, graphics.Screen.Height / 2 - menu1var + 2 + ref_menu1, (menu1var * 4) - 4, (menu1var * 2) - 4);
                SampleDraw.FillRect(2566914048, graphics.Screen.Width / 2 - menu1var * 2 + 3, graphics.Screen.Height / 2 - menu1var + 3 + ref_menu1, (menu1var * 4) - 6, (menu1var * 2) - 6);

				// These are the offsets the summary text actually uses: the heading sits at
				// Height/2 - 206 and the last bullet row at Height/2 + 174. That keeps all rows
				// inside the box, which spans Height/2 - 230 to Height/2 + 230.
				textSHIFT = 76;
				textxx = 437;
				SampleDraw.DrawText("概要:", 4294967295, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 - 130 - textSHIFT);
                // Rows are spaced 20 pixels apart. Continuation rows start with spaces so they
                // line up under the text after the bullet dash.
                SampleDraw.DrawText("- レーダー重要なレベルで完了して、すべての重要な場所にマークされています!", 4294967295, graphics.Screen.Width / 2 - textxx - i, graphics.Screen.Height / 2 - 90 - textSHIFT);
                SampleDraw.DrawText("- レールにマウントされた-刃物台がホームベースから電源が供給され、消費電力は、被ること", 4294967295, graphics.Screen.Width / 2 - textxx - i, graphics.Screen.Height / 2 - 70 - textSHIFT);
                SampleDraw.DrawText("   は損傷によって異なります。", 4294967295, graphics.Screen.Width / 2 - textxx - i, graphics.Screen.Height / 2 - 50 - textSHIFT);
                SampleDraw.DrawText("- 敵のベースデフレクタすべてシールドジェネレータロッドシャットオフすることで無効にす", 4294967295, graphics.Screen.Width / 2 - textxx - i, graphics.Screen.Height / 2 - 30 - textSHIFT);
                SampleDraw.DrawText("   ることができます!", 4294967295, graphics.Screen.Width / 2 - textxx - i, graphics.Screen.Height / 2 - 10 - textSHIFT);
                SampleDraw.DrawText("- ジェネレータロッドOFFのままにしておくMEDUSAクラフトリソース鉱山にアクセスが許可さ", 4294967295, graphics.Screen.Width / 2 - textxx - i, graphics.Screen.Height / 2 + 10 - textSHIFT);
                SampleDraw.DrawText("   れます。  MEDUSAは敵(赤のバー)50(青のバー)ポイントが蓄積されたときに送出され自動", 4294967295, graphics.Screen.Width / 2 - textxx - i, graphics.Screen.Height / 2 + 30 - textSHIFT);
                SampleDraw.DrawText("   で設定されます。", 4294967295, graphics.Screen.Width / 2 - textxx - i, graphics.Screen.Height / 2 + 50 - textSHIFT);
                SampleDraw.DrawText("- ハイジャックされたMEDUSAクラフト注文-を押して、使用可能な広場にすることができます。", 4294967295, graphics.Screen.Width / 2 - textxx - i, graphics.Screen.Height / 2 + 70 - textSHIFT);
                SampleDraw.DrawText("- MEDUSAクラフトを使用してセントリ・刃物台導入するときにのみ、アース位置を選択できま", 4294967295, graphics.Screen.Width / 2 - textxx - i, graphics.Screen.Height / 2 + 90 - textSHIFT);
                SampleDraw.DrawText("   す。「M」はずクラフトエネルギーバーのレターの下に背景領域は緑に点灯し、メニューが", 4294967295, graphics.Screen.Width / 2 - textxx - i, graphics.Screen.Height / 2 + 110 - textSHIFT);
                SampleDraw.DrawText("   表示されません。", 4294967295, graphics.Screen.Width / 2 - textxx - i, graphics.Screen.Height / 2 + 130 - textSHIFT);
                SampleDraw.DrawText("- MEDUSAクラフトセントリ・刃物台の自動補給は、弾薬の実行されたとき。", 4294967295, graphics.Screen.Width / 2 - textxx - i, graphics.Screen.Height / 2 + 150 - textSHIFT);
                SampleDraw.DrawText("- レベルは、レーダーなどジェネレータロッドと他の敵デバイスが含まれている場合、原爆ソ", 4294967295, graphics.Screen.Width / 2 - textxx - i, graphics.Screen.Height / 2 + 170 - textSHIFT);
                SampleDraw.DrawText("   ケットまたはこれらに敵のデフレクタシールドする前に対処する必要がある重力アンプ無", 4294967295, graphics.Screen.Width / 2 - textxx - i, graphics.Screen.Height / 2 + 190 - textSHIFT);
                SampleDraw.DrawText("   効にできます。", 4294967295, graphics.Screen.Width / 2 - textxx - i, graphics.Screen.Height / 2 + 210 - textSHIFT);
                SampleDraw.DrawText("- オプションまたはアップグレードが利用可能であることと、次のレベルに持ち越すことがで", 4294967295, graphics.Screen.Width / 2 - textxx - i, graphics.Screen.Height / 2 + 230 - textSHIFT);
                SampleDraw.DrawText("   きます。", 4294967295, graphics.Screen.Width / 2 - textxx - i, graphics.Screen.Height / 2 + 250 - textSHIFT);
            }
			// Page 30 draws a level objectives panel and a closing message using the same
			// four-layer frame, stretched 40 pixels taller.
			if (showPLANETnum == 30)
			{
				int ref_menu1 = 0;
				// With textSHIFT 80 the heading lands at Height/2 - 230 and the last rule at
				// Height/2 + 210.
				textSHIFT = 80;
				menu1var = 230;
				textxx = 410;

				// The -20 on y and +40 on height grow the box 20 pixels on both top and bottom.
				// With menu1var 230 the outer box is 920 by 500 at (Width/2 - 460, Height/2 -
				// 250), which leaves room for the extra rows.
				SampleDraw.FillRect(1140850892, graphics.Screen.Width / 2 - menu1var * 2, graphics.Screen.Height / 2 - menu1var - 20 + ref_menu1, menu1var * 4, (menu1var * 2) + 40);
				SampleDraw.FillRect(570425344, graphics.Screen.Width / 2 - menu1var * 2 + 1, graphics.Screen.Height / 2 - menu1var - 20 + 1 + ref_menu1, (menu1var * 4) - 2, (menu1var * 2) - 2 + 40);
				SampleDraw.FillRect(570425548, graphics.Screen.Width / 2 - menu1var * 2 + 2, graphics.Screen.Height / 2 - menu1var - 20 + 2 + ref_menu1, (menu1var * 4) - 4, (menu1var * 2) - 4 + 40);
				SampleDraw.FillRect(2566914048, graphics.Screen.Width / 2 - menu1var * 2 + 3, graphics.Screen.Height / 2 - menu1var - 20 + 3 + ref_menu1, (menu1var * 4) - 6, (menu1var * 2) - 6 + 40);

				// With textxx 410 the text starts at Width/2 - 410, 50 pixels inside the box edge
				// at Width/2 - 460.
				SampleDraw.DrawText("目標レベル:", 4294967295, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 - 150 - textSHIFT);
				SampleDraw.DrawText("レベル1:3爆弾をレーダー画面上にマークされた3ソケットにを提供します。", 4294967295, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 - 110 - textSHIFT);
				// Continuation rows for a level are padded with spaces so they line up after the
				// level label on the row above.
				SampleDraw.DrawText("                    すべての敵が破壊されています。", 4294967295, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 - 90 - textSHIFT);
				SampleDraw.DrawText("レベル2:2レーダー局を破壊、1爆弾1ソケットを提供します。", 4294967295, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 - 70 - textSHIFT);
				SampleDraw.DrawText("                    すべての敵が破壊されています。 ", 4294967295, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 - 50 - textSHIFT);
				SampleDraw.DrawText("レベル3:基本防御レベル。", 4294967295, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 - 30 - textSHIFT);
				SampleDraw.DrawText("レベル4:2重力アンプを破壊し2爆弾を提供します。", 4294967295, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 - 10 - textSHIFT);
				SampleDraw.DrawText("レベル5:制御2発電機、敵基地を破壊します。", 4294967295, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 10 - textSHIFT);
				SampleDraw.DrawText("レベル6:基本防御レベル。", 4294967295, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 30 - textSHIFT);
				SampleDraw.DrawText("レベル7:重力アンプレーダーを破壊、1爆弾1ソケットを提供します。", 4294967295, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 50 - textSHIFT);
				SampleDraw.DrawText("                    コントロール2発電機、敵基地を破壊します。", 4294967295, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 70 - textSHIFT);
				SampleDraw.DrawText("レベル8:重力アンプを破壊、4爆弾4ソケットを提供します。", 4294967295, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 90 - textSHIFT);
				SampleDraw.DrawText("                    3発電機制御、敵基地を破壊します。", 4294967295, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 110 - textSHIFT);
				SampleDraw.DrawText("レベル9:ベース防御レベル。", 4294967295, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 130 - textSHIFT);
				SampleDraw.DrawText("レベル10:あなたの経験をここですることができます。", 4294967295, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 150 - textSHIFT);
				// The rule lines use a different colour from the body text. They frame the closing
				// message, drawn between them 20 pixels apart.
				SampleDraw.DrawText("__________________________________________________________________________________", 4278255360, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 170 - textSHIFT);
				SampleDraw.DrawText("", 4294967295, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 190 - textSHIFT);
                SampleDraw.DrawText("                             では、ゲームの購入ありがとうございました。", 4294967295, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 210 - textSHIFT);
                SampleDraw.DrawText("                     私が問題、ご質問、ご提案にお問い合わせしてください。", 4294967295, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 230 - textSHIFT);
                // These two rows are longer than the rest and carry no padding, so they are
                // shifted 40 pixels further left to Width/2 - 450, 10 pixels inside the box edge.
                SampleDraw.DrawText("多くのハードワークでこのゲームをする場合は、のようにして評価してください自由時間の分を", 4294967295, graphics.Screen.Width / 2 - textxx - 40, graphics.Screen.Height / 2 + 250 - textSHIFT);
                SampleDraw.DrawText("検索、作成できるようにになりました。 もう一度あなたのサポートをありがとうございました。", 4294967295, graphics.Screen.Width / 2 - textxx - 40, graphics.Screen.Height / 2 + 270 - textSHIFT);
				SampleDraw.DrawText("__________________________________________________________________________________ ", 4278255360, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 290 - textSHIFT);
			}
        }
    }
}
