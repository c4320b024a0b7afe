// The program's image resources (Properties.Resources), written by hand: the original .resx and its
// images are not in the repository, so every image is a blank placeholder bitmap of the usual icon size
// (16 for DevExpress's RibbonPrintPreview_ images, 32 for their …Large ones: a 32 one took the room of a 22-high
// button's text, "Pesquisar" cut to "Pesquis"; 16 for incluir, on 22-high buttons only, "Adicionar" cut to "Adicion").
// GetObject stands in for the ComponentResourceManager of forms whose .resx is missing
// (MenuPrincipalForm's designer): images come back blank, other objects (the form icon) as null.
// ResourceManager.GetObject (the solicitação 3.x status icons, looked up by name) gives a blank image too.
namespace APCONTA_.Properties
{
    using System.Drawing;

    internal class Resources
    {
        private static readonly global::System.Resources.ResourceManager resourceMan =
            new Imagens();

        private sealed class Imagens : global::System.Resources.ResourceManager
        {
            public override object GetObject(string name) { return Blank(32); }
        }

        internal static global::System.Resources.ResourceManager ResourceManager { get { return resourceMan; } }

        private static Bitmap Blank(int size) { return new Bitmap(size, size); }

        /// <summary>Blank image for names ending in ".Image"/".Glyph"/".LargeImage"; null otherwise.</summary>
        internal static object GetObject(string name)
        {
            if (name.EndsWith("Image") || name.EndsWith("Glyph")) return Blank(32);
            return null;
        }

        internal static Bitmap AUTORIZADO { get { return Blank(32); } }
        internal static Bitmap BUSCAR { get { return Blank(32); } }
        internal static Bitmap EM_ANALISE_16 { get { return Blank(32); } }
        internal static Bitmap EM_ANALISE_24 { get { return Blank(32); } }
        internal static Bitmap ERRO_AUTORIZACAO_24 { get { return Blank(32); } }
        internal static Bitmap EnviarFaturamento { get { return Blank(32); } }
        internal static Bitmap NEGADO { get { return Blank(32); } }
        internal static Bitmap PENDENTE_AUTORIZACAO_24 { get { return Blank(32); } }
        internal static Bitmap RibbonPrintPreview_ClosePreview { get { return Blank(16); } }
        internal static Bitmap RibbonPrintPreview_Customize { get { return Blank(16); } }
        internal static Bitmap RibbonPrintPreview_ExportXls { get { return Blank(16); } }
        internal static Bitmap RibbonPrintPreview_Magnifier { get { return Blank(16); } }
        internal static Bitmap RibbonPrintPreview_PageOrientationLandscape { get { return Blank(16); } }
        internal static Bitmap RibbonPrintPreview_PageOrientationLarge { get { return Blank(32); } }
        internal static Bitmap RibbonPrintPreview_PrintDirect { get { return Blank(16); } }
        internal static Bitmap RibbonPrintPreview_ShowNextPage { get { return Blank(16); } }
        internal static Bitmap RibbonPrintPreview_ShowNextPageLarge { get { return Blank(32); } }
        internal static Bitmap RibbonPrintPreview_Zoom { get { return Blank(16); } }
        internal static Bitmap RibbonPrintPreview_ZoomIn { get { return Blank(16); } }
        internal static Bitmap RibbonPrintPreview_ZoomLarge { get { return Blank(32); } }
        internal static Bitmap Surgeon_SH { get { return Blank(32); } }
        internal static Bitmap _1435108970_file_broken { get { return Blank(32); } }
        internal static Bitmap _1438037666_network { get { return Blank(32); } }
        internal static Bitmap ambulance { get { return Blank(32); } }
        internal static Bitmap bottle_of_pills { get { return Blank(32); } }
        internal static Bitmap box_add1 { get { return Blank(32); } }
        internal static Bitmap box_into1 { get { return Blank(32); } }
        internal static Bitmap box_view { get { return Blank(32); } }
        internal static Bitmap box_view1 { get { return Blank(32); } }
        internal static Bitmap calculator2 { get { return Blank(32); } }
        internal static Bitmap calendario { get { return Blank(32); } }
        internal static Bitmap cancel2 { get { return Blank(32); } }
        internal static Bitmap cancelar { get { return Blank(32); } }
        internal static Bitmap clear32 { get { return Blank(32); } }
        internal static Bitmap clipboard_task { get { return Blank(32); } }
        internal static Bitmap crutch { get { return Blank(32); } }
        internal static Bitmap dente2 { get { return Blank(32); } }
        internal static Bitmap doctor { get { return Blank(32); } }
        internal static Bitmap editNew { get { return Blank(32); } }
        internal static Bitmap enviarFaturamentoAutorizacao { get { return Blank(32); } }
        internal static Bitmap excluir { get { return Blank(32); } }
        internal static Bitmap graphics_tablet { get { return Blank(32); } }
        internal static Bitmap guia_Autorizacao_SADT { get { return Blank(32); } }
        internal static Bitmap home { get { return Blank(32); } }
        internal static Bitmap import { get { return Blank(32); } }
        internal static Bitmap import2 { get { return Blank(32); } }
        internal static Bitmap imprimir { get { return Blank(32); } }
        internal static Bitmap imprimir1 { get { return Blank(32); } }
        internal static Bitmap incluir { get { return Blank(16); } }
        internal static Bitmap list { get { return Blank(32); } }
        internal static Bitmap listAll { get { return Blank(32); } }
        internal static Bitmap medical_bag { get { return Blank(32); } }
        internal static Bitmap nova_Guia { get { return Blank(32); } }
        internal static Bitmap pesquisar { get { return Blank(32); } }
        internal static Bitmap printer_ok { get { return Blank(32); } }
        internal static Bitmap stats_48 { get { return Blank(32); } }
        internal static Bitmap stethoscope { get { return Blank(32); } }
        internal static Bitmap users3_preferences { get { return Blank(32); } }
        internal static Bitmap xml32 { get { return Blank(32); } }
    }
}
