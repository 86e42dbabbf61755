namespace Regnemaskine
{
    public partial class Default
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.HtmlControls.HtmlInputText uiArg1;

        protected global::System.Web.UI.HtmlControls.HtmlSelect uiOp;

        protected global::System.Web.UI.HtmlControls.HtmlInputText uiArg2;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl uiResult;
    }
}
