namespace UserControls
{
    /// <summary>
    /// TemplateView8 with eighteen tiles per page, six across and three down. Its
    /// PageChangedEventArgs is TemplateView8's.
    /// </summary>
    public class TemplateView18 : TemplateView8
    {
        public TemplateView18()
            : base(6, 3)
        {
        }
    }
}
