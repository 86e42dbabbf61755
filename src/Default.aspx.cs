/*
 * On postback, parses two integers and an operation from the request, adds or subtracts them with
 * overflow checking, shows the result or "Invalid input", then copies the inputs back into the
 * fields.
 */
using System;

namespace Regnemaskine
{
    public partial class Default : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (IsPostBack)
            {
                try
                {
                    // int.Parse throws on a missing or non-numeric value, which lands in the
                    // catch.
                    int arg1 = int.Parse(Request.Params["uiArg1"]);
                    int arg2 = int.Parse(Request.Params["uiArg2"]);
                    string op = Request.Params["uiOp"];

                    int result;
                    switch (op)
                    {
                        case "add":
                            // checked makes overflow throw (for example int.MaxValue + 1) instead
                            // of wrapping.
                            result = checked(arg1 + arg2);
                            break;
                        case "subtract":
                            result = checked(arg1 - arg2);
                            break;
                        // Any unrecognised operation shows 0.
                        default:
                            result = 0;
                            break;
                    }
                    uiResult.InnerText = String.Format("{0}", result);
                }
                catch
                {
                    uiResult.InnerText = "Invalid input";
                    // Returning here skips copying the request values back into the inputs.
                    return;
                }
                uiArg1.Value = Request.Params["uiArg1"];
                uiArg2.Value = Request.Params["uiArg2"];
            }
        }
    }
}
