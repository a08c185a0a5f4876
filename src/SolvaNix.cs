using System.Reflection;
using System.Runtime.CompilerServices;

//
// 有关程序集的常规信息通过以下
// 特性集控制。更改这些特性值可修改
// 与程序集关联的信息。
//
[assembly: AssemblyTitle("")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("")]
[assembly: AssemblyProduct("")]
[assembly: AssemblyCopyright("")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]

//
// 程序集的版本信息由下面四个值组成: 
//
//      主版本
//      次版本 
//      内部版本号
//      修订号
//
[assembly: AssemblyVersion("1.0.0.0")]

//
// 要对程序集进行签名，必须指定要使用的密钥。请参阅
// Microsoft .NET Framework 文档以获取有关程序集签名的信息。
//
// 使用以下特性可控制用于签名的密钥。
//
// 注意: 
//   (*) 如果没有指定密钥，则程序集不被签名。
//   (*) KeyName 参考在当前计算机上通过 CryptoAPI 安装
//       的密钥。
//   (*) KeyFile 参考包含一个密钥的文件。
//   (*) 如果 KeyFile 和 KeyName 值都被指定，则会进行以下处理:
//       (1) 如果指定的 KeyName 存在，则使用 KeyName 中的密钥。
//       (2) 如果 KeyName 不存在并且指定了 KeyFile，则
//           使用 KeyFile 中的密钥。
//
[assembly: AssemblyDelaySign(false)]
[assembly: AssemblyKeyFile("")]
[assembly: AssemblyKeyName("")]	
