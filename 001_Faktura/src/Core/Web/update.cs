namespace Faktura.Core.Web
{
    /// <summary>
    /// Odpowiedź usługi aktualizacji: &lt;update&gt;&lt;latest_version/&gt;&lt;curren_version/&gt;&lt;update_url/&gt;&lt;/update&gt;
    /// </summary>
    public class update
    {
        public string latest_version;
        public string curren_version;
        public string update_url;
    }
}
