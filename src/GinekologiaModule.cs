/*
 * Connects a form control with a data module: the constructor creates both and initializes the
 * data, GetData and SetData hand the control and its ten pages to the data module, and setting the
 * "macica" property reloads data into a checkbox.
 */
using System;
using System.Windows.Forms;
using Core;

namespace Lormebex.Ginekologia
{
public class GinekologiaModule : AbstractModule
{
    public GinekologiaModule() : base()
    {
        base.Control = new GinekologiaControl();
        base.Data = new GinekologiaDataModule();
        ((AbstractDataModule)base.Data).Initialize();
    }

    public override void SetProperty(string propName, object val)
    {
        base.SetProperty(propName, val);
        // The base call runs first; only the exact, case-sensitive name "macica" triggers a
        // reload.
        if (propName.Equals("macica"))
        {
            // The returned flag becomes the checked state of the Page2 checkbox.
            bool checkBoxValue = ((GinekologiaDataModule)data).LoadMacicaData(Core.DataManager.Instance);
            
            ((GinekologiaControl)control).Page2.StanPoUsunieciuMacicyCheckBox.Checked = checkBoxValue;
        }
    }
    
    public override void GetData()
    {
        GinekologiaControl con = (GinekologiaControl)control;
        ((AbstractDataModule)data).GetData(con, con.Page1, con.Page2, con.Page3, con.Page4, con.Page5, con.Page6, con.Page7, con.Page8, con.Page9, con.PageSuma);

    }
    public override void SetData()
    {
        GinekologiaControl con = (GinekologiaControl)control;

        ((AbstractDataModule)data).SetData(con, con.Page1,con.Page2,con.Page3,con.Page4,con.Page5,con.Page6, con.Page7,con.Page8, con.Page9, con.PageSuma);
    }

    public override String ToString()
    {
        return "Narząd rodny";
    }
    public override void Dispose(bool disposing)
    {
        try
        {
            // Only the first child control is disposed here; the finally block still runs base
            // disposal if this throws.
            if(((System.Windows.Forms.Control)control).Controls!=null && ((System.Windows.Forms.Control)control).Controls.Count>0)
            {
                ((System.Windows.Forms.Control)control).Controls[0].Dispose();                
            }
            data = null;
        }
        finally
        {
            base.Dispose(disposing);
        }
    }
}
}
