/*
 * Holds one andon_lines row; each column maps to a nullable string.
 */
namespace AnalyseToolExtension.DataObjects;

public class Andon
{
    public string? Name { get; set; }

    public string? MaterialInOut { get; set; }

    public string? ShiftStatus { get; set; }
}
