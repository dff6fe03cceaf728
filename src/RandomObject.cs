/// <summary>Something picked at random by its weight (RandomHelper).</summary>
public class RandomObject
{
    public int Id;
    public int Weight;
}
