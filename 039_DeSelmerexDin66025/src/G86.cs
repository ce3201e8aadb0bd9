/*
 * Declares an empty G86 class with no members.
 */
namespace De.Selmerex.Din66025
{
    public class G86
    {
    }
}
