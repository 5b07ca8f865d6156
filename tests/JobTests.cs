// One test for each of the app's jobs, through the host program's scene and commands, then the error
// paths that the jobs' own code checks.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives the app end to end: each test hands a script of text commands to a new Host, captures
/// everything written to the console, and reads back the values that `show` printed as "Class.field
/// = value" lines. Small helpers cut the position or size out of such a line and parse numbers in
/// the invariant culture. Run swaps the process-wide Console.Out, so the assembly attribute above
/// turns off test parallelization; otherwise two tests could capture each other's output. Values
/// printed for scene parts are their names, which Scene sets as "Class.field" or "Class.field[i]",
/// so a test can tell which array item was assigned.
/// </summary>
public class JobTests
{
    /// <summary>
    /// Joins the commands with "\n" so the host reads one command per line, and returns all console
    /// text written while they ran.
    /// </summary>
    static string Run(params string[] commands)
    {
        StringWriter output = new StringWriter();
        // The current writer is kept so it can be restored once the run ends.
        TextWriter console = Console.Out;
        Console.SetOut(output);
        try
        {
            // Each call builds its own Host, so each Run starts from a new scene.
            new Host().Run(new StringReader(string.Join("\n", commands)));
        }
        finally
        {
            // Restored in finally so that a command that throws does not leave Console redirected
            // for the tests that follow.
            Console.SetOut(console);
        }
        return output.ToString();
    }

    // The last value that `show` printed for "Class.field".
    static string Shown(string output, string field)
    {
        string value = null;
        foreach (string line in output.Split('\n'))
        {
            // The prefix includes " = ", so "X.a" does not match a line for "X.ab"; the value
            // starts after the name plus those 3 characters, and a trailing '\r' is trimmed in
            // case lines end in CRLF.
            if (line.StartsWith(field + " = ")) value = line.Substring(field.Length + 3).TrimEnd('\r');
        }
        // Fails with the field's name when `show` never printed it, rather than returning null to
        // a later assertion.
        Assert.True(value != null, field + " was not shown");
        return value;
    }

    /// <summary>
    /// Expects "position (x, y) size (w, h)" and returns the text between "position " and " size";
    /// for "position (0, 960) size (2160, 1600)" that is "(0, 960)".
    /// </summary>
    static string Position(string output, string field)
    {
        string value = Shown(output, field);
        return value.Substring("position ".Length, value.IndexOf(" size") - "position ".Length);
    }

    /// <summary>
    /// Returns everything after " size "; for the same example, "(2160, 1600)".
    /// </summary>
    static string Size(string output, string field)
    {
        string value = Shown(output, field);
        return value.Substring(value.IndexOf(" size ") + " size ".Length);
    }

    static float Number(string value)
    {
        // The invariant culture makes "0.5" parse the same whatever the machine's culture is.
        return float.Parse(value, CultureInfo.InvariantCulture);
    }

    // The x of a position "(x, y)".
    static float X(string position)
    {
        // Takes the text from index 1 up to the comma; for "(-300, 0)" the length is 5 - 1 = 4,
        // giving "-300".
        return Number(position.Substring(1, position.IndexOf(',') - 1));
    }

    [Fact]
    public void MainMenuSlidesInAndOut()
    {
        // After 300 frames in the menu, the buttons are expected in a column 320 pixels apart
        // (1920, 1600, 1280, 960, 640), which is Screen.height / 6 with the default 1920.
        string output = Run("set MenuButtomPosition.InMenu true", "frames 300", "show MenuButtomPosition");
        Assert.Equal("(0, 960)", Position(output, "MenuButtomPosition.Panel"));
        Assert.Equal("(0, 1920)", Position(output, "MenuButtomPosition.Category"));
        Assert.Equal("(0, 1600)", Position(output, "MenuButtomPosition.Newewst"));
        Assert.Equal("(0, 1280)", Position(output, "MenuButtomPosition.Store"));
        Assert.Equal("(0, 960)", Position(output, "MenuButtomPosition.Updates"));
        Assert.Equal("(0, 640)", Position(output, "MenuButtomPosition.Developers"));
        Assert.Equal("(320, 960)", Position(output, "MenuButtomPosition.BgImage"));
        Assert.Equal("(360, 0)", Position(output, "MenuButtomPosition.exit"));

        // Choosing Tehran from the menu is expected to clear InMenu and shift every menu item to x
        // -960 while keeping its y.
        output = Run("set MenuButtomPosition.InMenu true", "frames 300", "tap ShowDetail.SelectTehran", "frames 300", "show MenuButtomPosition");
        Assert.Equal("false", Shown(output, "MenuButtomPosition.InMenu"));
        Assert.Equal("(-960, 960)", Position(output, "MenuButtomPosition.Panel"));
        Assert.Equal("(-960, 1920)", Position(output, "MenuButtomPosition.Category"));
        Assert.Equal("(-960, 1600)", Position(output, "MenuButtomPosition.Newewst"));
        Assert.Equal("(-960, 1280)", Position(output, "MenuButtomPosition.Store"));
        Assert.Equal("(-960, 960)", Position(output, "MenuButtomPosition.Updates"));
        Assert.Equal("(-960, 640)", Position(output, "MenuButtomPosition.Developers"));
        // Here the whole line is checked, so BgImage's size is expected to stay (2160, 1600).
        Assert.Equal("position (0, 960) size (2160, 1600)", Shown(output, "MenuButtomPosition.BgImage"));
    }

    [Fact]
    public void ChoosingABrandMovesTheBrandButtons()
    {
        // Tapping the brand button alone places the two brand buttons on the right, Obtania below
        // Tehran.
        string output = Run("tap ShowDetail.DoBrand", "frames 300", "show BrandButtomPosition");
        Assert.Equal("(720, 640)", Position(output, "BrandButtomPosition.Obtania"));
        Assert.Equal("(720, 1280)", Position(output, "BrandButtomPosition.Tehran"));

        // Choosing Obtania after the brand button moves it to (540, 480) and sends Tehran to x
        // 2160; only Tehran's x is checked because its y is not fixed by this test.
        output = Run("set MenuButtomPosition.InMenu true", "tap ShowDetail.DoBrand", "frames 300", "tap ShowDetail.SelectObtania", "frames 300", "show BrandButtomPosition", "show MenuButtomPosition");
        Assert.Equal("(540, 480)", Position(output, "BrandButtomPosition.Obtania"));
        Assert.StartsWith("(2160, ", Position(output, "BrandButtomPosition.Tehran"));
        Assert.Equal("false", Shown(output, "MenuButtomPosition.InMenu"));

        output = Run("tap ShowDetail.DoBrand", "frames 300", "tap ShowDetail.SelectTehran", "frames 300", "show BrandButtomPosition");
        Assert.Equal("(540, 480)", Position(output, "BrandButtomPosition.Tehran"));
        Assert.StartsWith("(2160, ", Position(output, "BrandButtomPosition.Obtania"));

        // The brand button again, from a brand's detail: both brands return to their places.
        foreach (string select in new[] { "SelectObtania", "SelectTehran" })
        {
            // Each pass is its own Run, so the two selections never share state.
            output = Run("tap ShowDetail." + select, "frames 300", "tap ShowDetail.DoBrand", "frames 300", "show BrandButtomPosition");
            Assert.Equal("(720, 640)", Position(output, "BrandButtomPosition.Obtania"));
            Assert.Equal("(720, 1280)", Position(output, "BrandButtomPosition.Tehran"));
        }
    }

    [Fact]
    public void ObtaniaSizesAppear()
    {
        string[] sizes = { "_315", "_320", "_500", "_700", "_1000", "_1200" };
        string output = Run("frames 300", "show ObtaniaCategoruButtomPosition");
        // Before doObtania only the y is checked: every size button is expected at 2556, above the
        // 1920-pixel screen.
        foreach (string size in sizes) Assert.EndsWith(", 2556)", Position(output, "ObtaniaCategoruButtomPosition." + size));

        output = Run("tap ObtaniaCategoruButtomPosition.doObtania", "frames 300", "show ObtaniaCategoruButtomPosition");
        string[] positions = { "(10, 1760)", "(360, 1760)", "(720, 1760)", "(10, 1440)", "(360, 1440)", "(720, 1440)" };
        // sizes[i] pairs with positions[i]: a two-row grid with x 10, 360, 720, the first row at y
        // 1760 and the second at 1440.
        for (int i = 0; i < sizes.Length; i++) Assert.Equal(positions[i], Position(output, "ObtaniaCategoruButtomPosition." + sizes[i]));
    }

    [Fact]
    public void TehranSizesAppear()
    {
        // Tehran has three size buttons in a single row, and opening them is also expected to
        // clear InMenu.
        string output = Run("set MenuButtomPosition.InMenu true", "tap TehranButtomPosition.doObtania", "frames 300", "show TehranButtomPosition", "show MenuButtomPosition");
        Assert.Equal("(10, 1760)", Position(output, "TehranButtomPosition._700"));
        Assert.Equal("(360, 1760)", Position(output, "TehranButtomPosition._1200"));
        Assert.Equal("(720, 1760)", Position(output, "TehranButtomPosition._Gelim"));
        Assert.Equal("false", Shown(output, "MenuButtomPosition.InMenu"));
    }

    [Fact]
    public void ASizeShowsItsCollectionsAndBackHidesThem()
    {
        string[] sizes = { "_315", "_320", "_500", "_700", "_1000", "_1200", "_700_tehran", "_1200_tehran" };
        for (int i = 0; i < sizes.Length; i++)
        {
            // Each size button gets its own Run, and the collection number is expected to be its
            // index in sizes plus 1: _315 gives 1, _1200_tehran gives 8.
            Assert.Equal((i + 1).ToString(), Shown(Run("tap ChangeCollectionNumber." + sizes[i], "show SelectColection"), "SelectColection.Number"));
        }

        // Size _500 is expected to show just two collections, side by side at y 960.
        string output = Run("tap ChangeCollectionNumber._500", "frames 300", "show SelectColection");
        Assert.Equal("(10, 960)", Position(output, "SelectColection.mahor"));
        Assert.Equal("(360, 960)", Position(output, "SelectColection.mod"));

        // Size _320 is expected to show six collections in a three-by-two grid.
        output = Run("tap ChangeCollectionNumber._320", "frames 300", "show SelectColection");
        Assert.Equal("(10, 1120)", Position(output, "SelectColection.Baby"));
        Assert.Equal("(360, 1120)", Position(output, "SelectColection.Golestan"));
        Assert.Equal("(720, 1120)", Position(output, "SelectColection.Paradise"));
        Assert.Equal("(10, 800)", Position(output, "SelectColection.Pazirik"));
        Assert.Equal("(360, 800)", Position(output, "SelectColection.Sadaf"));
        Assert.Equal("(720, 800)", Position(output, "SelectColection.Silver"));

        // After back, every line that printed a position is taken as a button; each must sit off
        // screen at y 2400 or 2560, and exactly 26 such lines must appear.
        output = Run("tap ChangeCollectionNumber._320", "frames 300", "tap SelectColection.doback", "frames 300", "show SelectColection");
        int buttons = 0;
        foreach (string line in output.Split('\n'))
        {
            if (!line.Contains(" = position ")) continue;
            string y = Position(output, line.Substring(0, line.IndexOf(" = ")));
            Assert.True(y.EndsWith(", 2400)") || y.EndsWith(", 2560)"), line);
            buttons++;
        }
        Assert.Equal(26, buttons);
    }

    [Fact]
    public void CollectionButtonsAreSized()
    {
        // Every public RectTransform field of SelectColection except the two skipped below is
        // expected to be 270 by 270 after SizeDokme.
        string output = Run("tap SelectColection.SizeDokme", "show SelectColection");
        foreach (FieldInfo field in typeof(SelectColection).GetFields())
        {
            // SizeDokme leaves RizMahi and Sheyda as they are.
            if (field.FieldType != typeof(UnityEngine.RectTransform) || field.Name == "RizMahi" || field.Name == "Sheyda") continue;
            Assert.Equal("(270, 270)", Size(output, "SelectColection." + field.Name));
        }
    }

    [Fact]
    public void EachGalleryLaysOutItsThumbnailStrip()
    {
        // Each gallery class and its thumbnails, which its content's width holds; the slideshow is 320 high.
        var galleries = new (string name, int thumbnails)[]
        {
            ("Baby", 14), ("Fakhte", 15), ("Golestan", 28), ("Haibalk", 12), ("Kerman", 7), ("Mahoor", 6),
            ("MetalGelim", 5), ("Modern", 27), ("ObtaniaMode", 16), ("Oranos", 7), ("Paradise", 10), ("Pars1", 9),
            ("Pars2", 8), ("Patineh", 5), ("Pazirik", 13), ("Naghshine", 25), ("Rizmahi", 2), ("Sheyda", 8),
            ("Silver", 6), ("Tandis", 12), ("Weldenor", 12), ("Zarin", 5),
        };
        // All galleries are shown from one Run after 2 frames, so a single Host lays out every
        // strip.
        List<string> commands = new List<string> { "frames 2" };
        foreach (var gallery in galleries) commands.Add("show " + gallery.name);
        string output = Run(commands.ToArray());
        foreach (var gallery in galleries)
        {
            for (int i = 0; i < gallery.thumbnails; i++)
            {
                // Thumbnail i sits at x = i * 320 with y 160, half the slideshow's height; for
                // Baby's carpets[3] the line is "position (960, 160) size (320, 320)".
                Assert.Equal("position (" + i * 320 + ", 160) size (320, 320)", Shown(output, gallery.name + ".carpets[" + i + "]"));
            }
            // The content width is thumbnails * 320: Golestan's 28 thumbnails give (8960, 320).
            Assert.Equal("(" + gallery.thumbnails * 320 + ", 320)", Size(output, gallery.name + ".contect"));
        }
    }

    [Fact]
    public void EachCarpetChangerShowsTheChosenCarpet()
    {
        int changers = 0;
        // Reflection over the app's assembly finds every class whose name ends in CarpetChanger,
        // so new changers are tested without editing this list.
        foreach (Type type in typeof(ShowDetail).Assembly.GetTypes())
        {
            if (!type.Name.EndsWith("CarpetChanger")) continue;
            changers++;
            string name = type.Name;
            // Only changers with an esmefarsh field are checked for their text labels; the others
            // are checked for the texture alone.
            bool named = type.GetField("esmefarsh") != null;
            // Before any tap, the name label is expected to hold the first item of esmefarshha.
            if (named) Assert.Equal(name + ".esmefarshha[0]", Shown(Run("show " + name), name + ".esmefarsh"));
            foreach (MethodInfo method in type.GetMethods())
            {
                if (!method.Name.StartsWith("changenumber")) continue;
                // The number comes from the method name's suffix: changenumber07 gives 7, since
                // int.Parse accepts the leading zero.
                int number = int.Parse(method.Name.Substring("changenumber".Length));
                string output = Run("tap " + name + "." + method.Name, "frames 1", "show " + name);
                // After one frame, the carpets image is expected to show the texture item with
                // that number.
                Assert.Equal(name + ".texture[" + number + "]", Shown(output, name + ".carpets"));
                if (!named) continue;
                Assert.Equal(name + ".esmefarshha[" + number + "]", Shown(output, name + ".esmefarsh"));
                Assert.Equal(name + ".esmekalk", Shown(output, name + ".esmekalekshen"));
                Assert.Equal(name + ".shonehneeshte", Shown(output, name + ".shoneh"));
                Assert.Equal(name + ".tarakomneveshte", Shown(output, name + ".tarakom"));
            }
        }
        // Pins the count so that a renamed or removed changer fails the test instead of being
        // skipped.
        Assert.Equal(26, changers);
    }

    [Fact]
    public void WeldenorCarpetShowsItsDetails()
    {
        // Carpet 7 is expected to set esmeFarsh from neveshteha[7], while the other three labels
        // take the fixed items 12, 13 and 14.
        string output = Run("tap WeldenorCarpetChanger.changenumber07", "frames 1", "show WeldenorSelectCarpetShowDetail");
        Assert.Equal("WeldenorSelectCarpetShowDetail.neveshteha[7]", Shown(output, "WeldenorSelectCarpetShowDetail.esmeFarsh"));
        Assert.Equal("WeldenorSelectCarpetShowDetail.neveshteha[12]", Shown(output, "WeldenorSelectCarpetShowDetail.kalekshen"));
        Assert.Equal("WeldenorSelectCarpetShowDetail.neveshteha[13]", Shown(output, "WeldenorSelectCarpetShowDetail.shooneh"));
        Assert.Equal("WeldenorSelectCarpetShowDetail.neveshteha[14]", Shown(output, "WeldenorSelectCarpetShowDetail.tarakom"));
    }

    [Fact]
    public void CarpetDetailScreenIsLaidOut()
    {
        // One frame is enough for the detail screen's layout: the carpet is a 960 square at (540,
        // 1920) and the panel fills the 1080 by 1920 screen.
        string output = Run("frames 1", "show ShowPanelButtomSizeAndPosition");
        Assert.Equal("position (540, 1920) size (960, 960)", Shown(output, "ShowPanelButtomSizeAndPosition.Carpet"));
        Assert.Equal("position (0, 1920) size (1080, 1920)", Shown(output, "ShowPanelButtomSizeAndPosition.Panel"));
        Assert.Equal("position (540, 960) size (1080, 480)", Shown(output, "ShowPanelButtomSizeAndPosition.CarpetDetail"));
        Assert.Equal("position (540, 480) size (1080, 160)", Shown(output, "ShowPanelButtomSizeAndPosition.BackBut"));
        for (int i = 0; i < 7; i++)
        {
            // All seven slideshow slots share one place and size, (540, 0) and 1080 by 320.
            Assert.Equal("position (540, 0) size (1080, 320)", Shown(output, "ShowPanelButtomSizeAndPosition.SlideShowPosition[" + i + "]"));
        }
    }

    [Fact]
    public void SwipingInTheTouchAreaChangesTheCarpet()
    {
        // A 100-pixel drag to the right at y 400; Scene sets TouchArea to size (1080, 960) at
        // (540, 480), so 400 - 480 = -80 is within its half-height of 480.
        string[] right = { "touch began 100 400", "frames 1", "touch moved 200 400" };
        string output = Run(right[0], right[1], right[2], "frames 5", "show TouchTofade");
        // Five frames in, the picture is only checked to have moved right of 0, since it is still
        // in motion.
        Assert.True(X(Position(output, "TouchTofade.MainImage")) > 0);

        // After 60 frames the swipe is expected to be done: hasan is 1 and the two textures move
        // on to items 1 and 2.
        output = Run(right[0], right[1], right[2], "frames 60", "show TouchTofade", "show CarpetAddedNumber");
        Assert.Equal("1", Shown(output, "TouchTofade.hasan"));
        Assert.Equal("CarpetAddedNumber.WeldenorCollection[1]", Shown(output, "CarpetAddedNumber.MainTexture"));
        Assert.Equal("CarpetAddedNumber.WeldenorCollection[2]", Shown(output, "CarpetAddedNumber.SwtichableImage"));

        // Touches are screen pixels: the area's right half (x over 540) counts too.
        output = Run(right[0], right[1], right[2], "frames 60", "touch began 600 400", "frames 1", "touch moved 400 400", "frames 60", "show TouchTofade", "show CarpetAddedNumber");
        // A second drag to the left, starting at x 600, is expected to bring hasan and the main
        // texture back to 0.
        Assert.Equal("0", Shown(output, "TouchTofade.hasan"));
        Assert.Equal("CarpetAddedNumber.WeldenorCollection[0]", Shown(output, "CarpetAddedNumber.MainTexture"));

        // Outside the TouchArea (the screen's lower half), a drag changes nothing.
        output = Run("touch began 100 1500", "frames 1", "touch moved 300 1500", "frames 60", "show TouchTofade");
        // y 1500 minus the area's y 480 is 1020, beyond its half-height of 480, so the drag should
        // not count.
        Assert.Equal("0", Shown(output, "TouchTofade.hasan"));
        Assert.Equal("false", Shown(output, "TouchTofade.SwiftRight"));
    }

    [Fact]
    public void ThreePictureSwipe()
    {
        // Held after a drag of 300 px to the left, the middle picture settles under the finger.
        string output = Run("touch began 600 400", "frames 1", "touch moved 500 400", "frames 1", "touch moved 400 400", "frames 1", "touch moved 300 400", "frames 300", "show TouchToSwipe");
        // The finger moves 300 pixels left in three steps of 100 and is never lifted; after 300
        // frames the middle picture is expected to follow it to x -300 with hasan still 0.
        Assert.Equal("(-300, 0)", Position(output, "TouchToSwipe.imageMiddle"));
        Assert.Equal("0", Shown(output, "TouchToSwipe.hasan"));

        // A 200-pixel drag to the left that ends is expected to set hasan to 1, and two frames
        // later canvasss is only just above 0.
        output = Run("frames 120", "touch began 600 400", "frames 1", "touch moved 400 400", "frames 1", "touch ended 400 400", "frames 2", "show TouchToSwipe");
        Assert.Equal("1", Shown(output, "TouchToSwipe.hasan"));
        float alpha = Number(Shown(output, "TouchToSwipe.canvasss"));
        Assert.True(alpha > 0 && alpha < 0.05f, "canvasss fades in from 0");

        output = Run("touch began 400 400", "frames 1", "touch moved 600 400", "frames 1", "touch ended 600 400", "frames 1", "show TouchToSwipe");
        // The same drag to the right is expected to give -1.
        Assert.Equal("-1", Shown(output, "TouchToSwipe.hasan"));

        // A move of 10 px chooses no side.
        output = Run("touch began 600 400", "frames 1", "touch moved 590 400", "frames 1", "touch ended 590 400", "frames 1", "show TouchToSwipe");
        Assert.Equal("0", Shown(output, "TouchToSwipe.hasan"));
        // Besides hasan staying 0, SwiftLeft is expected to stay false.
        Assert.Equal("false", Shown(output, "TouchToSwipe.SwiftLeft"));
    }

    [Fact]
    public void PinchMeasuresTheTwoFingers()
    {
        // Two touches per command: the fingers start 400 apart and end 200 apart, matching hossein
        // and hasan.
        string output = Run("touch began 0 100 began 400 100", "frames 1", "touch moved 100 100 moved 300 100", "frames 1", "show PinchZoom");
        Assert.Equal("200", Shown(output, "PinchZoom.hasan"));
        Assert.Equal("400", Shown(output, "PinchZoom.hossein"));

        // With one finger, both values are expected to stay 0.
        output = Run("touch began 0 100", "frames 1", "touch moved 100 100", "frames 1", "show PinchZoom");
        Assert.Equal("0", Shown(output, "PinchZoom.hasan"));
        Assert.Equal("0", Shown(output, "PinchZoom.hossein"));
    }

    [Fact]
    public void EachPanelComesOnScreenAndSendsTheOthersOff()
    {
        // For each tap, the fields listed are expected at these positions only while their panel
        // is the one tapped; falseNews lists none.
        var panels = new Dictionary<string, string[]>
        {
            { "Donewss", new[] { "Panel_01 (360, 1920)", "Panel_02 (360, 1280)", "Panel_03 (360, 640)" } },
            { "DoStore", new[] { "StorePanel (1080, 1920)" } },
            { "DoContactUs", new[] { "ContactUsPanel (1080, 1920)" } },
            { "DoUpdate", new[] { "googleLogo (360, 1120)", "appleLogo (360, 800)" } },
            { "DoDev", new[] { "Quad_Logo (360, 1644)", "Dev_Bg (360, 1920)" } },
            { "falseNews", new string[0] },
        };
        foreach (string tap in panels.Keys)
        {
            // Every case starts the same way (developers panel open, Obtania chosen) before the
            // tap being tested.
            string output = Run("tap NewPanelPosition.DoDev", "frames 300", "tap ShowDetail.SelectObtania", "tap NewPanelPosition." + tap, "frames 300", "show NewPanelPosition", "show BrandButtomPosition");
            foreach (string panel in panels.Keys)
            {
                foreach (string expected in panels[panel])
                {
                    string field = expected.Substring(0, expected.IndexOf(' '));
                    // Equal both ways: the tapped panel's fields must be at their listed places,
                    // and every other panel's fields must be somewhere else.
                    Assert.Equal(panel == tap, Position(output, "NewPanelPosition." + field) == expected.Substring(field.Length + 1));
                }
            }
            // Only falseNews is expected to leave Obtania chosen; each of the other panels clears
            // isObtania.
            Assert.Equal(tap == "falseNews" ? "true" : "false", Shown(output, "BrandButtomPosition.isObtania"));
        }
    }

    [Fact]
    public void BackToTheBrands()
    {
        // Shared start: the menu is open, Obtania's sizes are shown and Obtania is chosen.
        string[] obtania = { "set MenuButtomPosition.InMenu true", "tap ObtaniaCategoruButtomPosition.doObtania", "tap ShowDetail.SelectObtania", "frames 300" };
        // disableObtania alone is expected to keep the size grid and Obtania chosen, with the menu
        // closed.
        string output = Run(obtania[0], obtania[1], obtania[2], obtania[3], "tap ExitAndBack.disableObtania", "frames 300", "show ObtaniaCategoruButtomPosition", "show BrandButtomPosition", "show MenuButtomPosition");
        Assert.Equal("(10, 1760)", Position(output, "ObtaniaCategoruButtomPosition._315"));
        Assert.Equal("true", Shown(output, "BrandButtomPosition.isObtania"));
        Assert.Equal("false", Shown(output, "MenuButtomPosition.InMenu"));

        // With BrandObtaniaNumber tapped first, the same tap is expected to hide the sizes at y
        // 2556, return to the brand screen and reopen the menu.
        output = Run(obtania[0], obtania[1], obtania[2], obtania[3], "tap ExitAndBack.BrandObtaniaNumber", "tap ExitAndBack.disableObtania", "frames 300", "show ObtaniaCategoruButtomPosition", "show BrandButtomPosition", "show MenuButtomPosition");
        Assert.Equal("(10, 2556)", Position(output, "ObtaniaCategoruButtomPosition._315"));
        Assert.Equal("false", Shown(output, "BrandButtomPosition.isObtania"));
        Assert.Equal("true", Shown(output, "BrandButtomPosition.IsBrand"));
        Assert.Equal("true", Shown(output, "MenuButtomPosition.InMenu"));

        // The Tehran path is expected to do the same, hiding _700 at (360, 2560).
        output = Run("tap TehranButtomPosition.doObtania", "tap ShowDetail.SelectTehran", "frames 300", "tap ExitAndBack.BrandTehranNumber", "tap ExitAndBack.disableObtania", "frames 300", "show TehranButtomPosition", "show BrandButtomPosition", "show MenuButtomPosition");
        Assert.Equal("(360, 2560)", Position(output, "TehranButtomPosition._700"));
        Assert.Equal("false", Shown(output, "BrandButtomPosition.isTehran"));
        Assert.Equal("true", Shown(output, "BrandButtomPosition.IsBrand"));
        Assert.Equal("true", Shown(output, "MenuButtomPosition.InMenu"));
    }

    [Fact]
    public void ExitQuitsOnlyAfterTheCounterWithNoBrandOpen()
    {
        string output = Run("tap ExitAndBack.Exit", "frames 200", "tap ExitAndBack.Exit", "show ExitAndBack");
        // Splitting on "Exited" gives one more piece than there are matches, so this asserts it
        // was printed exactly once over two Exit taps 200 frames apart; no timer line is expected
        // after that.
        Assert.Equal(1, output.Split("Exited").Length - 1);
        Assert.DoesNotContain("ExitAndBack.timer", output);

        output = Run("tap ShowDetail.SelectObtania", "frames 200", "tap ExitAndBack.Exit", "show ExitAndBack");
        // With a brand open, Exit is expected to print nothing and leave the timer at 0.
        Assert.DoesNotContain("Exited", output);
        Assert.Equal("0", Shown(output, "ExitAndBack.timer"));
    }

    [Fact]
    public void TouchSoundPlays()
    {
        Assert.Equal("stopped", Shown(Run("show TouchSound"), "TouchSound.seda"));
        // The AudioSource here reports playing once Play has been called, so doSound is expected
        // to start it.
        Assert.Equal("playing", Shown(Run("tap TouchSound.doSound", "show TouchSound"), "TouchSound.seda"));
    }

    [Fact]
    public void BottomCirclesAreSized()
    {
        // The loop bounds, 25 and 8, match the item counts that Scene sets for these arrays.
        string output = Run("frames 1", "show BottumCircleAnimation");
        for (int i = 0; i < 25; i++)
        {
            Assert.Equal("(270, 270)", Size(output, "BottumCircleAnimation.GradiantImage[" + i + "]"));
            Assert.Equal("(270, 270)", Size(output, "BottumCircleAnimation.LogoImage[" + i + "]"));
            Assert.Equal("(180, 180)", Size(output, "BottumCircleAnimation.Collection_Names[" + i + "]"));
        }
        for (int i = 0; i < 8; i++)
        {
            Assert.Equal("(270, 270)", Size(output, "BottumCircleAnimation.Shaneh_Circle[" + i + "]"));
            Assert.Equal("(135, 135)", Size(output, "BottumCircleAnimation.Shaneh_Scale[" + i + "]"));
        }
    }

    [Fact]
    public void TextFollowsTheInspector()
    {
        // The value has a space in it, so `set` is expected to take the rest of the line; one
        // frame later it should be copied to hasn.
        Assert.Equal("salam dost", Shown(Run("set TextEditor.mogan salam dost", "frames 1", "show TextEditor"), "TextEditor.hasn"));
    }

    [Fact]
    public void CollectionNumberIsSet()
    {
        for (int i = 0; i <= 27; i++)
        {
            // The "00" format builds Makeit00 through Makeit27, and each one in its own Run is
            // expected to set the number from its suffix.
            Assert.Equal(i.ToString(), Shown(Run("tap ChangeCollection.Makeit" + i.ToString("00"), "show ChangeCollection"), "ChangeCollection.numberOfCollection"));
        }
    }
}
