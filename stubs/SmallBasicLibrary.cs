// A stand-in for the Microsoft Small Basic library, with only the members the program calls.
// Its graphics window is standard output, written as SVG.
using System;

namespace Microsoft.SmallBasic.Library {
    public struct Primitive {
        private object value;
        public static implicit operator Primitive(string value) => new Primitive { value = value };
        public static implicit operator Primitive(double value) => new Primitive { value = value };
        public static implicit operator Primitive(bool value) => new Primitive { value = value };
        public static implicit operator double(Primitive primitive) => Convert.ToDouble(primitive.value);
        public static bool ConvertToBoolean(Primitive primitive) => Convert.ToBoolean(primitive.value);
        public override string ToString() => Convert.ToString(value);
    }

    public static class GraphicsWindow {
        public static Primitive Width { get; set; }
        public static Primitive PenColor { get; set; }
    }

    public static class Turtle {
        private static double heading;
        public static Primitive X { get; set; }
        public static Primitive Y { get; set; }
        /// <summary>
        /// Stored but unused here, while Small Basic uses it to pace the turtle's animation.
        /// </summary>
        public static Primitive Speed { get; set; }
        public static void Turn(Primitive degrees) => heading += degrees;
        public static void Move(Primitive distance) {
            Primitive x = X, y = Y;
            double radians = heading * Math.PI / 180;
            X = x + distance * Math.Sin(radians);
            Y = y - distance * Math.Cos(radians);
            Console.WriteLine($"<line x1=\"{x}\" y1=\"{y}\" x2=\"{X}\" y2=\"{Y}\" stroke=\"{GraphicsWindow.PenColor}\"/>");
        }
    }

    public static class TextWindow {
        /// <summary>
        /// Empty here, while Small Basic waits for a key press when the text window is shown.
        /// </summary>
        public static void PauseIfVisible() {
        }
    }
}

namespace Microsoft.SmallBasic.Library.Internal {
    public static class SmallBasicApplication {
        public static void BeginProgram() => Console.WriteLine("<svg xmlns=\"http://www.w3.org/2000/svg\">");
        public static void EndProgram() => Console.WriteLine("</svg>");
    }
}
