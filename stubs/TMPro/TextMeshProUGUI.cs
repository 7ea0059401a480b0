// Stand-in for TMPro.TextMeshProUGUI (TextMesh Pro): a TextMesh Pro text element of the UI (see
// TMP_Text).
namespace TMPro
{
    public class TextMeshProUGUI : TMP_Text
    {
    }
}
