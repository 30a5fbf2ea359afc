/*
 * Acts as one shared event hub: the static constructor creates the single instance, and each Set
 * method raises its matching event to the handlers subscribed through Instance.
 */
using System;

namespace RenraNia.Helpers.Models;

public class ClGlobalFunction
{
    static ClGlobalFunction() => Instance = new ClGlobalFunction();

    /// <summary>
    /// Private, so Instance is the only object there can be.
    /// </summary>
    private ClGlobalFunction()
    {
    }

    public static ClGlobalFunction Instance { get; }

    public delegate void FunctionHandler(int aFunction);

    public delegate void FunctionWithObjectHandler(Enum aFunction, object aObject);

    public delegate void FunctionButtonClickHandler(object aObject);

    public event FunctionHandler OnNewFunction;

    public event FunctionWithObjectHandler OnNewFunctionWithObject;

    public event FunctionButtonClickHandler OnNewFunctionButtonClick;

    public void SetOnNewFunction(int aFunction)
    {
        // Raising with no subscribers does nothing, because the event is null until something
        // subscribes.
        OnNewFunction?.Invoke(aFunction);
    }

    public void SetOnNewFunctionWithObject(Enum aFunction, object aObject)
    {
        OnNewFunctionWithObject?.Invoke(aFunction, aObject);
    }

    public void SetOnNewButtonClick(object aObject)
    {
        OnNewFunctionButtonClick?.Invoke(aObject);
    }
}
