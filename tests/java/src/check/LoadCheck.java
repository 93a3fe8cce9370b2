package check;

import java.lang.reflect.InvocationTargetException;
import java.lang.reflect.Method;

// Loads (and so verifies) the class named first, checks that it implements the interface named
// second and declares each of its methods, creates an instance and calls every interface method,
// which must reach the native twin ("native0" + name) and fail only for want of its library.
public class LoadCheck {
    public static void main(String[] args) throws Exception {
        Class<?> c = Class.forName(args[0]);
        Class<?> i = Class.forName(args[1]);
        if (!i.isAssignableFrom(c))
            throw new AssertionError(args[0] + " does not implement " + args[1]);
        Object o = c.getDeclaredConstructor().newInstance();
        for (Method m : i.getMethods()) {
            Method own = c.getDeclaredMethod(m.getName(), m.getParameterTypes());
            if (own.getReturnType() != m.getReturnType())
                throw new AssertionError(m + " returns " + own.getReturnType());
            Object[] values = new Object[m.getParameterCount()];
            Class<?>[] types = m.getParameterTypes();
            for (int n = 0; n < values.length; n++)
                values[n] = types[n] == int.class ? (Object) 1 : types[n] == long.class ? (Object) 2L
                    : types[n] == float.class ? (Object) 3f : null;
            try {
                own.invoke(o, values);
                throw new AssertionError(m + " returned without its native twin");
            } catch (InvocationTargetException e) {
                if (!(e.getCause() instanceof UnsatisfiedLinkError)
                        || !e.getCause().getMessage().contains("native0" + m.getName()))
                    throw e;
            }
            System.out.println(m.getName());
        }
    }
}
