package other;

public class Circle extends demo.Base {
    public static final int MAX = 3;
    public int size;
    public final String tag = "t";

    public Circle() {
    }

    public Circle(int size) {
        this.size = size;
    }

    public int grow() {
        return ++size;
    }

    public int grow(int by) {
        return size += by;
    }

    public static Circle of(demo.Circle[] circles, java.util.List<String> names) {
        return null;
    }

    public int getBaseValue() {
        return size;
    }

    public int lock(int[][] grid) {
        return grid.length;
    }
}
