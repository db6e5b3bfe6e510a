/*
 * Names the cell styles, numbered implicitly from Header at 0 to Warning at 8.
 */
namespace eSprawozdania.Excel.Helpers {
    internal enum CellStyle {
        Header,
        Level1,
        Level2,
        Level3,
        Level4,
        FronPageH1,
        FronPageH2,
        FronPageH3,
        Warning
    }
}
