/// <summary>
/// Representa un método que tiene cuatro parámetros tipados, el último por referencia, y devuelve un valor del tipo especificado por el parámetro <typeparamref name="TResult" />. 
/// </summary>
/// <param name="arg1">Primer parámetro del método que representa el delegado.</param>
/// <param name="arg2">Segundo parámetro del método que representa el delegado.</param>
/// <param name="arg3">Tercer parámetro del método que representa el delegado.</param>
/// <typeparam name="T1">Tipo de los parámetros de este delegado.</typeparam>
/// <typeparam name="TResult">Tipo del valor que devuelve este delegado.</typeparam>
internal delegate TResult FuncRef<T1, T2, T3, T4, TResult>(T1 arg1, T2 arg2, T3 arg3, ref T4 arg4);
