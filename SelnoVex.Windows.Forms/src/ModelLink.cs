namespace SelnoVex.Windows.Forms
{
    /// <summary>
    /// One line of ListLink.dat: the uploaded file's name and date, and its download link.
    /// </summary>
    public class ModelLink
    {
        public string Name { get; set; }
        public string Link { get; set; }
    }
}
