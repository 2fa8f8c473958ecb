// Stand-in for vvvv's library VL.CoreLib: only the members that src/Nodes/VL_Animation.cs calls.
using VL.Lib.Collections;

namespace _VL_CoreLib_
{
    public sealed class LMFQrbYrtQvO4pn4vSywS3Initializer : VL.Core.CompilerServices.PatchedAssemblyInitializer<LMFQrbYrtQvO4pn4vSywS3Initializer>
    {
    }
}

namespace _VL_Collections_.Collections.Spread
{
    public static class _Operations_
    {
        public static Spread<T> CreateDefault<T>()
        {
            return new Spread<T>(new T[0]);
        }
    }
}

namespace _CoreLibBasics_.Primitive.Float32
{
    public static class _Operations_
    {
        public static void OperatorPlus(float Input, float Input_2, out float Output)
        {
            Output = Input + Input_2;
        }

        public static void OperatorMinus(float Input, float Input_2, out float Output)
        {
            Output = Input - Input_2;
        }

        public static void OperatorMultiply(float Input, float Input_2, out float Output)
        {
            Output = Input * Input_2;
        }

        public static void OperatorDivide(float Input, float Input_2, out float Output)
        {
            Output = Input / Input_2;
        }

        public static void OperatorDivide_Scale(float Input, float Scale, out float Output)
        {
            Output = Input / Scale;
        }

        public static void OperatorLess(float Input, float Input_2, out bool Result)
        {
            Result = Input < Input_2;
        }

        public static void One(out float One)
        {
            One = 1f;
        }

        public static void Zero(out float Zero)
        {
            Zero = 0f;
        }
    }
}

namespace _CoreLibBasics_.Primitive.Integer32
{
    public static class _Operations_
    {
        public static void OperatorMinus(int Input, int Input_2, out int Output)
        {
            Output = Input - Input_2;
        }

        public static void ToFloat32(int Input, out float Result)
        {
            Result = Input;
        }
    }
}

namespace _CoreLibBasics_.Math
{
    public interface IAdaptiveOperatorPlus<T>
    {
        void OperatorPlus(T Input, T Input_2, out T Output);
    }

    public interface IAdaptiveOperatorMinus<T>
    {
        void OperatorMinus(T Input, T Input_2, out T Output);
    }

    public interface IAdaptiveOperatorMultiply<T>
    {
        void OperatorMultiply(T Input, T Input_2, out T Output);
    }

    public interface IAdaptiveOperatorDivide<T>
    {
        void OperatorDivide(T Input, T Input_2, out T Output);
    }

    public interface IAdaptiveOperatorLess<T>
    {
        void OperatorLess(T Input, T Input_2, out bool Result);
    }

    public interface IAdaptiveOne<T>
    {
        void One(out T One);
    }

    public interface IAdaptiveZero<T>
    {
        void Zero(out T Zero);
    }
}

namespace _CoreLibBasics_.Math.Ranges
{
    public interface IAdaptiveClamp_UnitRange<T>
    {
        void Clamp_UnitRange(T Input, out T Output);
    }
}

namespace _CoreLibBasics_.Math.Ranges.Generic
{
    public static class _Operations_
    {
        public static void Clamp_UnitRange<T, TAdaptive>(T Input, out T Output) where TAdaptive : struct, IAdaptiveZero<T>, IAdaptiveOne<T>, IAdaptiveOperatorLess<T>
        {
            T zero, one;
            bool belowZero, aboveOne;
            default(TAdaptive).Zero(out zero);
            default(TAdaptive).One(out one);
            default(TAdaptive).OperatorLess(Input, zero, out belowZero);
            default(TAdaptive).OperatorLess(one, Input, out aboveOne);
            Output = belowZero ? zero : aboveOne ? one : Input;
        }

        public static void MapClamp<T, TAdaptive>(T Input, T InputMinimum, T InputMaximum, T OutputMinimum, T OutputMaximum, out T Output) where TAdaptive : struct, IAdaptiveOperatorMinus<T>, IAdaptiveOperatorDivide<T>, IAdaptiveClamp_UnitRange<T>, IAdaptiveOperatorMultiply<T>, IAdaptiveOperatorPlus<T>
        {
            T offset, inputRange, unit, clamped, outputRange, scaled;
            default(TAdaptive).OperatorMinus(Input, InputMinimum, out offset);
            default(TAdaptive).OperatorMinus(InputMaximum, InputMinimum, out inputRange);
            default(TAdaptive).OperatorDivide(offset, inputRange, out unit);
            default(TAdaptive).Clamp_UnitRange(unit, out clamped);
            default(TAdaptive).OperatorMinus(OutputMaximum, OutputMinimum, out outputRange);
            default(TAdaptive).OperatorMultiply(clamped, outputRange, out scaled);
            default(TAdaptive).OperatorPlus(scaled, OutputMinimum, out Output);
        }
    }
}
