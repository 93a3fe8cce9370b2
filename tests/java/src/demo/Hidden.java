package demo;

public class Hidden extends Circle {
    private static final int K = 1;
    private int secret;

    private Object hush() {
        return new Object() {
            public String toString() {
                return "hush";
            }
        };
    }
}
