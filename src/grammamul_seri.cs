namespace FENSAZO
{
    /// <summary>The main menu's gram goods item: the gram goods card.</summary>
    public class grammamul_seri : grammamul
    {
    }
}
