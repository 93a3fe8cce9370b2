package demo;

public class Base {
    protected int baseValue;

    public Base() {
    }

    public int getBaseValue() {
        return baseValue;
    }
}
