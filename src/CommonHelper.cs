/*
 * Declares an empty public class with no members in KCommon.
 */
namespace KCommon
{
   public class CommonHelper
    {
    }
}
