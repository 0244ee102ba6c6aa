/*
 * Moves two millimetre dimensions between a Cialko control and this module's keyed store, then
 * prints them as a phrase. Initialize zeroes both values, GetData copies the control's numbers in,
 * and SetData writes them back as text. Controls of any other type are ignored. FillRender writes
 * nothing unless at least one value is non-empty.
 */
using Lormebex.Printing;
using System.Windows.Forms;

namespace Lormebex.Ginekologia
{
    public class CialkoDataModule : AbstractDataModule
    {
        public static readonly string WYMIARX_KEY = "y";
        public static readonly string WYMIARY_KEY = "x";

        public CialkoDataModule()
        {
            name = "Cialko";
        }

        public override void Initialize()
        {
            base.Initialize();
            this[WYMIARY_KEY] = 0.0;
            this[WYMIARX_KEY] = 0.0;
        }

        public override void GetData(Control control)
        {

            if (control is Cialko)
            {
                Cialko uc = (Cialko)control;
                // SetData reads these same keys back, so each value returns to the box it came
                // from.
                this[WYMIARX_KEY] = uc.CialkoX.DoubleValue;
                this[WYMIARY_KEY] = uc.CialkoY.DoubleValue;
            }
        }
        public override void SetData(Control control)
        {
            if (control is Cialko)
            {
                Cialko uc = (Cialko)control;
                uc.CialkoX.Text = GetDouble(WYMIARX_KEY).ToString(INV);
                uc.CialkoY.Text = GetDouble(WYMIARY_KEY).ToString(INV);
            }
        }

        public override Render FillRender(Render render)
        {

            // With X 12.5 and Y 8 this prints "o wymiarach: 12.5 mm x8 mm" using non-breaking
            // spaces, and each part is left out when its value counts as empty.
            if (!EmptyAll(new string[] { WYMIARX_KEY, WYMIARY_KEY }))
            {
                render.Write("o wymiarach: ");
                if (!EmptyVal(WYMIARX_KEY))
                    render.Write(GetDouble(WYMIARX_KEY).ToString(INV) + "\u00A0mm");


                if (!EmptyVal(WYMIARY_KEY))
                    render.Write("\u00A0x" + GetDouble(WYMIARY_KEY).ToString(INV) + "\u00A0mm");
            }
            return render;
        }
    }
}
