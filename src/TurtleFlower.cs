/*
 * Draws a flower with the turtle: two parallel green strokes form a stem, then six MediumVioletRed
 * petals are traced by repeated short move-and-turn steps before the turtle is repositioned and
 * the program ends.
 */
using Microsoft.SmallBasic.Library;

internal sealed class _SmallBasicProgram {
    private static Primitive turns;
    private static Primitive length;
    private static Primitive angle;
    private static Primitive petal;
    private static Primitive step;
    internal static void _Main() {
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
        GraphicsWindow.Width = (Primitive)275;
        Turtle.X = (Primitive)130;
        Turtle.Y = (Primitive)400;
        GraphicsWindow.PenColor = (Primitive)"Green";
        Turtle.Move((Primitive)150);
        // No turn happens between the strokes, so this second one runs parallel, 5 units to the
        // right, thickening the stem.
        Turtle.X = (Primitive)135;
        Turtle.Y = (Primitive)400;
        GraphicsWindow.PenColor = (Primitive)"Green";
        Turtle.Move((Primitive)150);
        Turtle.X = (Primitive)100;
        Turtle.Y = (Primitive)200;
        GraphicsWindow.PenColor = (Primitive)"MediumVioletRed";
        turns = (Primitive)200;
        // With turns at 200, each step moves 300 / 200 = 1.5 units and turns 400 / 200 = 2
        // degrees, so every petal curves through 400 degrees over 300 units whatever turns is.
        length = (Primitive)300 / turns;
        angle = (Primitive)400 / turns;
        Turtle.Speed = (Primitive)10;
        petal = (Primitive)1;
        while (true) {
            if (!Primitive.ConvertToBoolean(petal <= (Primitive)6)) {
                break;
            }
            step = (Primitive)1;
            while (true) {
                if (!Primitive.ConvertToBoolean(step <= turns)) {
                    break;
                }
                Turtle.Move(length);
                Turtle.Turn(angle);
                step += (Primitive)1;
            }
            // Each petal leaves the heading turned 400 + 18 = 418 degrees, that is 58 degrees past
            // where it started.
            Turtle.Turn((Primitive)18);
            petal += (Primitive)1;
        }
        Turtle.X = (Primitive)128.5;
        Turtle.Y = (Primitive)193;
        // Pauses only when the text window is showing.
        TextWindow.PauseIfVisible();
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
    }
}
