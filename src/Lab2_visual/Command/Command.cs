/*
 * Base command exposing a single execute method that performs one deferred action.
 */
namespace Lab2_visual.Command
{
   public abstract class Command
    {
        public abstract void execute();
    }
}
