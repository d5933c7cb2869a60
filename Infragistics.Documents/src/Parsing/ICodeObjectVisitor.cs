/*
 * Defines a visitor over a code object model that covers namespaces, using directives, type and
 * member declarations, statements, expressions, literals, regions and comments, with one method
 * for each concrete kind. An implementation receives each kind through its own typed parameter, so
 * it can treat declarations, statements and expressions differently without casts or type tests.
 */
namespace Infragistics.Documents.Parsing
{
	/// <summary>
	/// Every implementer must supply all of these methods, so adding a new code object kind here
	/// means each existing visitor has to handle it before it compiles.
	/// </summary>
	internal interface ICodeObjectVisitor
	{
		void VisitArrayCreationExpression( ArrayCreationExpression codeObject );
		void VisitAssignmentExpression( AssignmentExpression codeObject );
		void VisitAttributeObject( AttributeObject codeObject );
		void VisitBlock( Block codeObject );
		void VisitBooleanLiteralExpression( BooleanLiteralExpression codeObject );
		void VisitClassDeclaration( ClassDeclaration codeObject );
		void VisitCollectionElementAccessExpression( CollectionElementAccessExpression codeObject );
		void VisitComparisonExpression( ComparisonExpression codeObject );
		void VisitConstantDeclarationStatement( ConstantDeclarationStatement codeObject );
		void VisitConstructorDeclaration( ConstructorDeclaration codeObject );
		void VisitEmptyStatement( EmptyStatement codeObject );
		/// <summary>
		/// The only generic member: the enum type argument is carried through, so one method serves
		/// member accesses on any enum type, and an implementation cannot rely on a particular T.
		/// </summary>
		void VisitEnumMemberAccessExpression<T>( EnumMemberAccessExpression<T> codeObject );
		void VisitExpressionStatement( ExpressionStatement codeObject );
		void VisitFieldDeclaration( FieldDeclaration codeObject );
		void VisitIfStatement( IfStatement codeObject );
		void VisitIntegerLiteralExpression( IntegerLiteralExpression codeObject );
		void VisitLockStatement( LockStatement codeObject );
		void VisitLongLiteralExpression( LongLiteralExpression codeObject );
		void VisitMethodDeclaration( MethodDeclaration codeObject );
		void VisitMethodInvocationExpression( MethodInvocationExpression codeObject );
		void VisitNamespaceDeclaration( NamespaceDeclaration codeObject );
		void VisitNullExpression( NullExpression codeObject );
		void VisitObjectCreationExpression( ObjectCreationExpression codeObject );
		void VisitParameterDeclarationExpression( ParameterDeclarationExpression codeObject );
		void VisitPropertyAccessExpression( PropertyAccessExpression codeObject );
		void VisitPropertyDeclaration( PropertyDeclaration codeObject );
		void VisitRegionedArea( RegionedArea codeObject );
		void VisitReturnStatement( ReturnStatement codeObject );
		void VisitSingleLineComment( SingleLineComment codeObject );
		void VisitStringLiteralExpression( StringLiteralExpression codeObject );
		void VisitThisExpression( ThisExpression codeObject );
		void VisitTypeNameExpression( TypeNameExpression codeObject );
		void VisitUsingDirective( UsingDirective codeObject );
		void VisitVariableDeclarationStatement( VariableDeclarationStatement codeObject );
		void VisitVariableReferenceExpression( VariableReferenceExpression codeObject );
	}
}
