/*
 * Wraps one SeriesCopy so that list controls, which call ToString, show the short description held
 * in its series Tag as DatosEnColumna.
 */
using EOLManagerLibrary;

public sealed class ColumnDisplayItem
{
    private SeriesCopy column;

    public ColumnDisplayItem(SeriesCopy column)
    {
        SetColumn(column);
    }

    public SeriesCopy GetColumn()
    {
        return column;
    }

    public void SetColumn(SeriesCopy column)
    {
        this.column = column;
    }

    public override string ToString()
    {
        return ((DatosEnColumna)GetColumn().CopiedSeries.Tag).DescripcionCorta;
    }
}
