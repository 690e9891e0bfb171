using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using Enterprise.Common.Collections;

namespace Enterprise.Common {
  public static class AdvancedGuard {
    /// <summary>
    /// The accessor expression text, such as "() =&gt; x.Settings" body, becomes the message when
    /// the value is null.
    /// </summary>
    public static T GetNotNullProperty<T>(Expression<Func<T>> propertyAccessor) where T : class {
      return Guard.GetNotNull(propertyAccessor.Compile()(), () => new InvalidOperationException(string.Format("{0} is not set", propertyAccessor.Body)));
    }

    /// <summary>
    /// A weird method that uses reflection to check several parameters at once instead of writing several lines of bulky validation code.
    /// 
    /// Recommended usage: AdvancedGuard.CheckValuesNotNull(new { dependentParameterOne, dependentParameterTwo });
    /// 
    /// This is slower than Guard.CheckNotNull() since involves reflection and hence is not recommended in case of 1 or 2
    /// constructor paramters. However it may be invaluable in case of 3-10 params.
    /// </summary>
    [DebuggerStepThrough]
    public static void CheckValuesNotNull<T>(T argument) where T : class {
      Guard.CheckNotNull(argument, "argument");
      // The checker for each anonymous type is built once per T and cached by the generic static
      // class.
      NullValidator<T>.Validate(argument);
    }

    /// <summary>
    /// The form some callers use: the values themselves, checked in order.
    /// </summary>
    [DebuggerStepThrough]
    public static void CheckValuesNotNull(params object[] arguments) {
      for(int index = 0; index < arguments.Length; index++) {
        Guard.CheckNotNull(arguments[index], "argument " + index);
      }
    }

    public delegate void ValuesToCheck(params object[] values);

    /// <summary>
    /// The lambda form some callers use: CheckValuesNotNull(_p =&gt; _p(first, second)).
    /// </summary>
    [DebuggerStepThrough]
    public static void CheckValuesNotNull(Action<ValuesToCheck> passValues) {
      passValues(CheckValuesNotNull);
    }

    static class NullValidator<T> {
      static readonly MethodInfo CheckMethodInfo = new Func<object, string, object>(Check).Method;
      static readonly Action<T> CheckAction = CreateCheckAction();

      public static void Validate(T argument) {
        CheckAction(argument);
      }

      static Action<T> CreateCheckAction() {
        // An anonymous object has its members checked; any other value is itself the one value
        // to check, which CheckValuesNotNull has already done (callers also use that form).
        if(!typeof(T).IsDefined(typeof(CompilerGeneratedAttribute), false)) {
          return argument => { };
        }

        var container = Expression.Parameter(typeof(T), "container");
        // An anonymous type has exactly one constructor whose parameters match its properties by
        // name.
        ParameterInfo[] constructorParameters = typeof(T).GetConstructors().Single().GetParameters();

        // Value-type members can never be null, so they are rejected as misuse.
        var notNullableProperty = constructorParameters.Where(parameter => !IsTypeNullable(parameter)).ToList();
        if(notNullableProperty.Any()) {
          throw new ArgumentException("some parameter are of value type: " + notNullableProperty.Select(parameter => parameter.ParameterType.FullName).JoinToString(", "));
        }

        // Check always returns null, so the chain of ?? operators runs every check in declaration
        // order and throws on the first null member, reporting its name.
        Expression innerCheckExpression = constructorParameters.Where(IsTypeNullable).Reverse()
          .Select(constructorParameter => (Expression)Expression.Call(null, CheckMethodInfo, Expression.Property(container, constructorParameter.Name), Expression.Constant(constructorParameter.Name)))
          .Aggregate((accumulator, check) => Expression.Coalesce(check, accumulator));

        return Expression.Lambda<Action<T>>(innerCheckExpression, container).Compile();
      }

      static bool IsTypeNullable(ParameterInfo parameterInfo) {
        var type = parameterInfo.ParameterType;
        return type.IsClass || type.IsInterface || Nullable.GetUnderlyingType(type) != null;
      }

      /// <summary>
      /// Returning null lets the next coalesce step run.
      /// </summary>
      static object Check(object value, string name) {
        if(value == null) {
          throw new ArgumentNullException(name);
        }

        return null;
      }
    }
	}
}
