package demo;

public class Circle extends Base implements Shape {
    public static final int I = 42;
    public static final long L = 1234567890123L;
    public static final float F = 1.5f;
    public static final double D = 2.25;
    public static final String S = "hello";
    public static final String G = "Gr\u00fc\u00df dich, \u72ac \ud83d\udc15";
    public static final char C = 'x';
    public static final boolean Z = true;
    public static final byte B = 7;
    public static final short SH = -3;

    private double radius;
    protected static int count;
    public String label;

    public Circle() {
        this(1.0);
    }

    public Circle(double r) {
        radius = r;
        count++;
    }

    public static Circle unit() {
        return new Circle();
    }

    public double area() {
        return Math.PI * radius * radius;
    }

    public String name() {
        return label == null ? "circle" : label;
    }

    public int scale(int factor, long big) {
        return (int) (factor * big);
    }

    public void draw(String[] args, float f) {
    }

    public native void nativeDraw(int x);

    public native void m\u00fcde();
}
