/*
 * Tests the status colours on the GlobalAssets singleton: a name seen for the first time takes the
 * next colour of a ten-colour cycle, lookups ignore case, and set colours replace assigned ones.
 * Each test uses Guid-suffixed names so that no earlier call has claimed them, and it never
 * assumes where the shared cycle starts.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Xunit;

namespace Garretor.Dispenser.Tests
{
    // The palette position is static, so every GlobalAssets test stays in this one class.
    public class GlobalAssetsTests
    {
        /// <summary>
        /// Expected order of the cycle; the first test indexes into it with wraparound, so it must
        /// list colours in the order GlobalAssets hands them out.
        /// </summary>
        private static readonly Color[] _palette =
            { Color.Red, Color.Orange, Color.Gold, Color.Green, Color.Cyan,
            Color.Blue, Color.Purple, Color.Black, Color.White, Color.Gray };

        [Fact]
        public void GetEQPStatusColor_GivesNewNamesThePaletteInTurn()
        {
            // Eleven names, one more than the palette, so the last wraps round. For example, if
            // first is 8, name 10 expects _palette[(8 + 10) % 10], which is Red.
            var names = Enumerable.Range(0, 11).Select(i => "Status" + Guid.NewGuid()).ToArray();
            // The colour of the first new name fixes the offset that every later name is checked
            // against.
            var first = Array.IndexOf(_palette, GlobalAssets.Instance.GetEQPStatusColor(names[0]));

            for (var i = 1; i < names.Length; i++)
                Assert.Equal(_palette[(first + i) % _palette.Length], GlobalAssets.Instance.GetEQPStatusColor(names[i]));
            // names[3] already has a colour, so its lower-case form must find that entry rather
            // than take a new colour.
            Assert.Equal(GlobalAssets.Instance.GetEQPStatusColor(names[3]), GlobalAssets.Instance.GetEQPStatusColor(names[3].ToLower()));
        }

        [Fact]
        public void SetEQPStatusColor_ReplacesAColourGivenBefore()
        {
            var one = "One" + Guid.NewGuid();
            var two = "Two" + Guid.NewGuid();
            GlobalAssets.Instance.GetEQPStatusColor(one);
            GlobalAssets.Instance.GetEQPStatusColor(two);

            // A lower-case key must still replace the colour stored under the mixed-case name.
            GlobalAssets.Instance.SetEQPStatusColor(one.ToLower(), Color.Pink);
            GlobalAssets.Instance.SetEQPStatusColor(new Dictionary<string, Color> { { two, Color.Brown } });

            Assert.Equal(Color.Pink, GlobalAssets.Instance.GetEQPStatusColor(one));
            Assert.Equal(Color.Brown, GlobalAssets.Instance.GetEQPStatusColor(two));
            var all = GlobalAssets.Instance.GetAllEQPStatusColors();
            // All colours are expected to come back under upper-case keys, whatever case the names
            // were given in.
            Assert.Contains(new KeyValuePair<string, Color>(one.ToUpper(), Color.Pink), all);
            Assert.Contains(new KeyValuePair<string, Color>(two.ToUpper(), Color.Brown), all);
        }
    }
}
