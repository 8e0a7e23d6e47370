/*
 * Drives the RTS and NTS road line editors through reflection: handlers are invoked by name with a
 * null sender, text boxes are filled by field name, and each element dialog is joined to its
 * editor by hooking the dialog's event onto the editor's handler. Each editor's SendDataHandle
 * event is hooked onto a List<string>.Add, so the texts it sends on OK are collected in order,
 * horizontal first and vertical second. Fresh loads Config.xml and presses both Clear buttons
 * before a test adds elements, so elements from an earlier test are not sent again. The element
 * dialogs' panel choice and input checks are also tested without an editor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LanveTo.Road.NTS.LineFrm;
using LanveTo.Road.RTS.LineFrm;
using PelroVia.Assist;
using Xunit;
using NtsEditor = LanveTo.Road.NTS.LineEditFrm;
using NtsItem = LanveTo.Road.NTS.LineFrm.HalLineItemDO;
using RtsEditor = LanveTo.Road.RTS.LineEditFrm;
using RtsItem = LanveTo.Road.RTS.LineFrm.HalLineItemDO;

namespace Tests
{
    // The editors and their dialogs are built but never shown; their handlers are called the way
    // the buttons call them. Every input is valid, so no message box opens.
    public class RoadTests
    {
        /// <summary>
        /// Includes static and non-public members, so handlers, fields and the static CheckInput
        /// are found whether private or public.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        static readonly string NL = Environment.NewLine;

        /// <summary>
        /// The method is looked up by name on the runtime type; a misspelled name gives null and
        /// Invoke throws NullReferenceException, an overloaded name makes GetMethod throw
        /// AmbiguousMatchException, and exceptions from inside the method arrive wrapped in
        /// TargetInvocationException.
        /// </summary>
        static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, Any).Invoke(target, args);
        }

        static void Click(object form, string handler)
        {
            // Passes a null sender and EventArgs.Empty, the two arguments an EventHandler-shaped
            // click handler takes.
            Call(form, handler, null, EventArgs.Empty);
        }

        static T Field<T>(object form, string name)
        {
            // The cast throws InvalidCastException if the field does not hold a T, for example
            // asking for a Label where the field holds a TextBox.
            return (T)form.GetType().GetField(name, Any).GetValue(form);
        }

        static void Hook(object source, string evt, object target, string handler)
        {
            // GetEvent without binding flags finds only public events.
            EventInfo info = source.GetType().GetEvent(evt);
            // The handler's parameters must match the event's delegate type or CreateDelegate
            // throws; the delegate is bound to target, so the handler runs on that instance.
            info.AddEventHandler(source, Delegate.CreateDelegate(info.EventHandlerType, target, target.GetType().GetMethod(handler, Any)));
        }

        static List<string> Listen(Form editor)
        {
            List<string> sent = new List<string>();
            // Binds the list's own Add(string), so each text the editor raises is appended in the
            // order it was sent.
            Hook(editor, "SendDataHandle", sent, "Add");
            return sent;
        }

        static Form Fresh(bool rts)
        {
            // The forms read their texts from LanguageMap when built, so the config is loaded
            // before the editor is created.
            Config.AppInit("Config.xml");
            Form editor = rts ? (Form)new RtsEditor() : new NtsEditor();
            // Both lists are cleared before anything is added, so elements left by an earlier test
            // in the same run do not show up in this test's output.
            Click(editor, "HalClearBtn_Click");
            Click(editor, "VclClearBtn_Click");
            return editor;
        }

        // Fills an element dialog (after clicking its kind, when given) and presses its OK.
        static void Add(Form editor, Form dialog, string kindHandler, params string[] boxAndText)
        {
            // The dialog is never shown, so using disposes it once OK has been pressed.
            using (dialog)
            {
                // Vertical dialogs (ValLineFrm) raise AddVclData into the editor's
                // VorLineFrm_SendVclData; horizontal ones raise AddHalDataEvent into
                // AddHorDataEvent. The hook must come before OK, or the editor never receives the
                // element.
                Hook(dialog, dialog is ValLineFrm ? "AddVclData" : "AddHalDataEvent", editor, dialog is ValLineFrm ? "VorLineFrm_SendVclData" : "AddHorDataEvent");
                if (kindHandler != null)
                {
                    // The kind button switches the dialog to that element's fields before they are
                    // filled; with null the dialog keeps the kind it was built with.
                    Click(dialog, kindHandler);
                }
                // boxAndText holds pairs of field name and text; an odd count makes the last name
                // read past the end and throw IndexOutOfRangeException.
                for (int i = 0; i < boxAndText.Length; i += 2)
                {
                    Field<TextBox>(dialog, boxAndText[i]).Text = boxAndText[i + 1];
                }
                Click(dialog, dialog is ValLineFrm ? "OKBtn_Click" : "OK_Btn_Click");
                // Fails the test unless OK left DialogResult at OK, which catches a dialog that
                // did not accept the texts.
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
            }
        }

        static void AddVcl(Form editor)
        {
            // This point is built with true and gets no length; it is sent as 0,25.5,0, so its
            // length becomes 0, while the next one is sent as 100,30,60.
            Add(editor, new ValLineFrm(true), null, "MileageTextBox", "0", "HeightTextBox", "25.5");
            Add(editor, new ValLineFrm(false), null, "MileageTextBox", "100", "HeightTextBox", "30", "LengthTextBox", "60");
        }

        [Fact]
        public void RtsEditorSendsItsHorizontalAndVerticalLines()
        {
            using (Form editor = Fresh(true))
            {
                List<string> sent = Listen(editor);
                // N 2000 and E 1000 come out as START 0,1000,2000, that is mileage, then E, then
                // N.
                Add(editor, new CurrentHorLineFrm(true), null, "StartMileageLabelTextBox", "0", "StartNLabelTextBox", "2000", "StartELabelTextBox", "1000");
                Add(editor, new CurrentHorLineFrm(false), null, "LineAzimuthTextBox", "45.3", "LineLengthTextBox", "100");
                Add(editor, new CurrentHorLineFrm(false), "ArcRadBtn_Click", "ArcRadiusTextBox", "500", "ArcLenghtTextBox", "120");
                Add(editor, new CurrentHorLineFrm(false), "SpiralRadBtn_Click", "SpRadTextBox", "300", "SpLenTextBox", "60");
                Add(editor, new CurrentHorLineFrm(false), "PtBtn_Click", "PtETextBox", "1500", "PtNTextBox", "2500", "PtRadTextBox", "400", "PtA1TextBox", "50", "PtA2TextBox", "70");
                AddVcl(editor);
                // OK_Btn_Click sends the horizontal text and OKBtn_Click the vertical one, which
                // is why sent holds exactly two strings in that order.
                Click(editor, "OK_Btn_Click");
                Click(editor, "OKBtn_Click");

                // RTS ends every row with Environment.NewLine, the last one included.
                Assert.Equal(new[] {
                    "START 0,1000,2000" + NL + "STRAIGHT 45.3,100" + NL + "ARC 500,120" + NL + "SPIRAL 300,60" + NL + "PT 1500,2500,400,50,70" + NL,
                    "0,25.5,0" + NL + "100,30,60" + NL }, sent);
            }
        }

        [Fact]
        public void NtsEditorSendsItsHorizontalAndVerticalLines()
        {
            using (Form editor = Fresh(false))
            {
                List<string> sent = Listen(editor);
                // NTS writes this start as start 0,2000,1000,45.3, that is mileage, N, E, then the
                // angle, the opposite N/E order to RTS.
                Add(editor, new HalLineFrm(true), null, "StartMileageTextBox", "0", "StartNTextBox", "2000", "StartETextBox", "1000", "AngleTextBox", "45.3");
                Add(editor, new HalLineFrm(false), null, "LineLengthTextBox", "100");
                Add(editor, new HalLineFrm(false), "ArcRadBtn_Click", "ArcRadiusTextBox", "500", "ArcLengthTextBox", "120");
                Add(editor, new HalLineFrm(false), "SpiralRadBtn_Click", "SpParamTextBox", "245", "SpStartRadTextBox", "500", "SpEndRadTextBox", "0");
                AddVcl(editor);
                Click(editor, "OK_Btn_Click");
                Click(editor, "OKBtn_Click");

                // NTS ends each row with a bare \n whatever the platform, in both the horizontal
                // and the vertical text.
                Assert.Equal(new[] {
                    "start 0,2000,1000,45.3\nline 100\narc 500,120\nspiral 245,500,0\n",
                    "0,25.5,0\n100,30,60\n" }, sent);
            }
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void ClearEmptiesTheSharedListsSoTheNextEditorSendsNoElements(bool rts)
        {
            using (Form editor = Fresh(rts))
            {
                // A start element and two vertical points are added so that Clear has something to
                // empty.
                if (rts)
                {
                    Add(editor, new CurrentHorLineFrm(true), null, "StartMileageLabelTextBox", "0", "StartNLabelTextBox", "1", "StartELabelTextBox", "2");
                }
                else
                {
                    Add(editor, new HalLineFrm(true), null, "StartMileageTextBox", "0", "StartNTextBox", "1", "StartETextBox", "2", "AngleTextBox", "3");
                }
                AddVcl(editor);
                Click(editor, "HalClearBtn_Click");
                Click(editor, "VclClearBtn_Click");
            }
            // The second editor is built without Fresh, so its empty output can only come from the
            // Clear presses on the first editor.
            using (Form next = rts ? (Form)new RtsEditor() : new NtsEditor())
            {
                List<string> sent = Listen(next);
                Click(next, "OK_Btn_Click");
                Click(next, "OKBtn_Click");
                // The horizontal OK sends an empty text; the vertical OK sends nothing when empty.
                Assert.Equal(new[] { "" }, sent);
            }
        }

        // Adding a non-start element shows the Straight panel; editing shows the element's own.
        [Theory]
        [InlineData(null, "StraightPanel")]
        [InlineData(HalLineItemEnum.Straight, "StraightPanel")]
        [InlineData(HalLineItemEnum.Arc, "ArcPanel")]
        [InlineData(HalLineItemEnum.Spiral, "SpiralPanel")]
        public void RtsElementDialogShowsOnlyThePanelOfItsKind(HalLineItemEnum? kind, string panel)
        {
            Config.AppInit("Config.xml");
            // In the null case this item is unused; its flag only matters when the dialog is built
            // from it for editing.
            RtsItem item = new RtsItem { ItemFlag = kind ?? HalLineItemEnum.Straight, Uid = "u" };
            // false builds a dialog for adding a non-start element; the item constructor builds
            // one for editing that item.
            using (CurrentHorLineFrm dialog = kind == null ? new CurrentHorLineFrm(false) : new CurrentHorLineFrm(item))
            {
                // Exactly one panel may be among the dialog's direct controls, with the expected
                // name, so the other kinds' panels are not in Controls at all.
                Assert.Equal(new[] { panel }, dialog.Controls.OfType<Panel>().Select(p => p.Name).ToArray());
                // The spiral labels carry their LanguageMap texts even when the spiral panel is
                // not the one present.
                Assert.Equal(Config.LanguageMap["SpRad"], Field<Label>(dialog, "SpRadLabel").Text);
                Assert.Equal(Config.LanguageMap["SpLen"], Field<Label>(dialog, "SpLenLabel").Text);
            }
        }

        // Values by kind: Start mileage,N,E,azimuth; BeeLine length; Arc radius,length; Spiral
        // parameter,start radius,end radius. Every field is checked for empty before any for number.
        [Theory]
        [InlineData(HorLineItemEnum.Start, "x", "2000", "1000", "", "AzimuthEmptyHint")]
        [InlineData(HorLineItemEnum.Start, "0", "2000", "1000", "4a", "AzimuthNumHint")]
        [InlineData(HorLineItemEnum.BeeLine, null, null, null, null, "LengthEmptyHint")]
        [InlineData(HorLineItemEnum.BeeLine, "1,5", null, null, null, "LengthNumHint")]
        [InlineData(HorLineItemEnum.Arc, "500", "", null, null, "ArcLenEmptyHint")]
        [InlineData(HorLineItemEnum.Spiral, "a", "500", "", null, "EndRadEmptyHint")]
        [InlineData(HorLineItemEnum.Spiral, "a", "500", "0", null, "SpParamNumHint")]
        [InlineData(HorLineItemEnum.Spiral, "245", "500", "0", null, null)]
        public void NtsElementDialogRefusesAnEmptyOrNonNumericField(HorLineItemEnum kind, string a, string b, string c, string d, string hintKey)
        {
            Config.AppInit("Config.xml");
            NtsItem item = new NtsItem { ItemFlag = kind };
            // Only the fields of the given kind are set; all other fields keep their defaults.
            if (kind == HorLineItemEnum.Start) { item.StartMileage = a; item.StartN = b; item.StartE = c; item.Angle = d; }
            if (kind == HorLineItemEnum.BeeLine) { item.LineLength = a; }
            if (kind == HorLineItemEnum.Arc) { item.ArcRadius = a; item.ArcLength = b; }
            if (kind == HorLineItemEnum.Spiral) { item.SpParam = a; item.SpStartRadius = b; item.SpEndRadius = c; }

            // CheckInput is static, hence the null target; it returns the LanguageMap key of the
            // hint for the failing field, or null when every field passes. BeeLine "1,5" gives
            // LengthNumHint, so a decimal comma counts as non-numeric.
            Assert.Equal(hintKey, typeof(HalLineFrm).GetMethod("CheckInput", Any).Invoke(null, new object[] { item }));
            // Every key returned must have a text in LanguageMap, so a refused input has a message
            // to show.
            Assert.True(hintKey == null || Config.LanguageMap.ContainsKey(hintKey));
        }
    }
}
