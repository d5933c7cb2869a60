namespace Infragistics.Documents.Parsing
{
#pragma warning disable 0219
#pragma warning disable 1591

	using System.CodeDom.Compiler;

	[GeneratedCodeAttribute( "Infragistics.Documents.Parsing.LanguageGenerator", "13.1.0.9000" )]
#if GRAMCORE2_TESTHOOKS
	public
#else
	internal
#endif
	sealed class EBNFLanguage : LanguageBase
	{
		#region Private Data
#if !NO_IG_PARSERLIB

		private static object _syncLock = new object();
		private static Grammar _grammarInstance;
		private static EBNFLanguage _instance;
#endif // !NO_IG_PARSERLIB


		#endregion // Private Data

		#region Constructors
#if !NO_IG_PARSERLIB

		public EBNFLanguage()
			: base( GrammarInstance )
		{
		}
#endif // !NO_IG_PARSERLIB


		#endregion // Constructors

		#region Methods
#if !NO_IG_PARSERLIB

		private static void CreateLexerStates( Grammar grammar )
		{
			LexerStateCollection lexerStates = grammar.LexerStates;

			LexerState state = lexerStates.DefaultLexerState;
			state.Symbols.Add( grammar.NewLineSymbol, false );
			state.Symbols.Add( grammar.WhitespaceSymbol, false );
			state.Symbols.Add( "COMMENT_START", "(*", (short)256, false, 8 );
			state.Symbols.Add( "StringLiteralToken", "(\"[^\"\\r\\n]*\"?)|('[^'\\r\\n]*'?)", (short)1794, false, 9 );
			state.Symbols.Add( "CommaToken", ",", (short)0, false, 10 );
			state.Symbols.Add( "DollarSignToken", "$", (short)0, false, 11 );
			state.Symbols.Add( "EqualsToken", "=", (short)0, false, 12 );
			state.Symbols.Add( "SemicolonToken", ";|\\.", (short)2, false, 13 );
			state.Symbols.Add( "OpenBraceToken", "{|\\(:", (short)2, false, 14 );
			state.Symbols.Add( "CloseBraceToken", "}|:\\)", (short)2, false, 15 );
			state.Symbols.Add( "OpenBracketToken", "\\[|\\(/", (short)2, false, 16 );
			state.Symbols.Add( "CloseBracketToken", "\\]|/\\)", (short)2, false, 17 );
			state.Symbols.Add( "BarToken", "\\||\\!|/", (short)2, false, 18 );
			state.Symbols.Add( "OpenParenToken", "(", (short)0, false, 19 );
			state.Symbols.Add( "CloseParenToken", ")", (short)0, false, 20 );
			state.Symbols.Add( "AsteriskToken", "*", (short)0, false, 21 );
			state.Symbols.Add( "MinusToken", "-", (short)0, false, 22 );
			{
				var term = state.Symbols.Add( "IdentifierToken", "[_a-zA-Z\\p{L}][_a-zA-Z\\d\\p{L}]*", (short)1538, false, 23 );
				term.SetLookaheadPatternData( "(\\W|\\z)", new long[][]
				{
					new long[] { 4179392131246380800L, 8863187422284890112L, -5332064043844720384L, -4467360820493240064L, -1944746885864307454L, 9080234327215893762L, 1442428433119544579L, 6486687618255106053L, -1511574477249093627L, 4253122108022189829L, 7639898298513768198L, -1799500283076252410L, 1968155828612358L, 7928389262763298567L, -5618328463224635641L, -718338400208830713L, 4181877061801474311L, 5839285292976651273L, 8073094898012215049L, -8283944863233639927L, -5545740896344371703L, -4753061181750921975L, -2158953711172727543L, 795452724946265353L, 4182175038411771402L, 8073376377233627146L, -5041071652439690998L, -3383664524970509302L, -1149854919934943478L, 1228090764014846986L, 4470733074011460107L, 8217773044631558923L, -7634853662559600117L, -6553966661894170613L, -5040745092285225205L, 4182722603238810891L, 8073939335827447564L, -4752216743935704052L, -1149291961391457012L, 7065407900827321356L, -7562243006035827443L, -4103413619720611571L, 5120099156602257421L, -8859002617862402290L, -8210471076559419890L, -5472250616794410226L, -4103132140448859122L, -2445776690781171954L, 3030675223546363662L, -8354310283458560241L, 5336834897108533007L, -4174661962060247280L, 6489967511471181584L, -427376795431379439L, 6778567329183825681L, -5327038099370123502L, 1590552501861660434L, -8064962786581342445L, 7859907335384440595L, -7271483714367492586L, 1303509616068828950L, 5915266004431609623L, -5469763483759845609L, -2515300971406961129L, 1880269439813279511L, -6262115538787885288L, 7933448192754515736L, -6189776465528525031L, -2730923989385232359L, 3754599224446680857L, 6492870266444268571L, -7197316126225924325L, 1593991826646146846L, 5052791525442787103L, 9088069568930203423L, -3665999229561635041L, -2585113328407818465L, -207181938411184353L, 6133994090475306527L, -9214226159781253088L, 225462695797755680L, 1594565780540818977L, 4188667753577650209L, 5341625542638648097L, -8853652312860570335L, 8659422818173976353L, 2750854040705072940L, 8083238047466729261L, -2365059211140956371L, 3904673859767370797L, -7552465999171143120L, 3256388614068673584L, -5174179461667409871L, -5317626144777703631L, -8241587731540607155L, 2569303205626713764L, -6580885331495075928L, 7780584057812352983L, 575053355323912186L, -5549810251022527749L, -7999149414038121733L, -216753333766090243L, 5836186821829997309L, 1945291151904763902L, 6629086442456817919L, -3963235842880739841L, -2810296745802610177L, 72057593467492863L },
					new long[] { 30688469042856192L, 254172964840734816L, 274442096672048011L, 509195740580414454L, 732127263674403241L, 746764344724032049L, 770408732400159374L, 807282538474703540L, 833460067795733342L, 869489453228166043L, 905518800012839977L, 940422049320668329L, 989681076490800401L, 1051606494807789105L, 1057236118898216608L, 1162508455974866609L, 1321545120683331624L, 1350818964963922521L, 1661004801621037761L, 2259715584966530925L, 2289270882729008990L, 2388914570695811061L, 3197322841388097833L, 3296403717027212711L, 3503850912304016839L, -6337787304051855109L, -342841778754684130L, -110906337813923009L, 216736831592988480L, 795458214266537220L, 1374179596971150604L, 1952900979675763988L, 2531622362380377372L, 3110343745084990756L, 3689065127789604140L, 4267786510494217524L, 4846507893198830908L, 5425229275903444292L, 6003950658608057676L, 6582672041312671060L, 7161393424017284444L, 7740114806721897828L, 8318836189426511212L, 8897557572131124596L, -8970465118873813636L, -8391743736169200252L, -7813022353464586868L, -7234300970759973484L, -6655579588055360100L, -6076858205350746716L, -5498136822646133332L, -4919415439941519948L, -4340694057236906564L, -3761972674532293180L, -3183251291827679796L, 14079444L },
					new long[] { 72339069014835200L, 256L, 4398046511361L, 4398046511616L, 0L }
				} );
			}
			state.Symbols.Add( "NumericLiteralToken", "\\d+", (short)2050, false, 24 )
				.SetLookaheadPatternFrom( grammar.TerminalSymbolFromName( "IdentifierToken" ) );
			{
				var term = state.Symbols.Add( "SPEC_SEQ_START", "?", (short)3584, false, 29 );
				term.LanguageElementName = "PreprocessorDirective";
				term.IsSignificant = false;
			}
			state.SetLexerStateData( new long[][]
			{
				new long[] { -430393901325418496L, -1150693860594746362L, 1015963146433196297L, 1080862811644502272L, -1224980197485304320L, -1871269801141797882L, 4690900442199748873L, -4611551876381386240L, -576190268819057152L, -2305050249418063616L, -8645929405735836670L, -6700334783957595645L, -647404524687602173L, 3532250392958370051L, -3457208681764661755L, 2379574085450852869L, 7928105584736745990L, -1943634164544278778L, 1298999350735070726L, -9221281833893286137L, -862499768494480121L, 6343664261013173511L, -8860411113179094775L, -7851586104614876151L, -5329535128462317559L, -2375124294045157111L, 363084070773186825L, 1371926671875770890L, 3605747271876618250L, 4038099433358504714L, 8217481669604161802L, -8139538300197506038L, -6193953574124613366L, -5401307944559398902L, 363350156781467914L, 1372208151147514891L, 3606028751148361739L, 6632457596530537227L, -8859881140454204149L, -7923080740126094837L, -7058378616370129653L, -6337791680706797813L, 363587654749235723L, 1300432036364553228L, 3822486311068772364L, -8859599661165692660L, -7922799260854350836L, -5400744986150131700L, 363913115324954892L, 1300713515636296717L, 6921250931041183757L, -7346050432360423155L, -4607821176217161459L, 3606873188275701261L, -9147296766124739826L, -7778129910445473266L, -6841355898882975986L, -5976651576003091698L, -4607548493055217650L, 4615869723992572942L, -8642572546017900785L, 2526555743559060239L, 5769157371558373136L, -3454044238997596912L, 6850354437757663760L, 5058928833569297L, 5769758813562488850L, 6922697910623819282L, -8065228871901738990L, -5182881129248411630L, -4029942032187081198L, 1302402390360774162L, -9217924974242491117L, 77673983722622739L, -9144992154604114924L, 6449832383650326L, 2312335724396350487L, 6924092112406786327L, -9216774866456843241L, -9216485691912375529L, 5051099350774097944L, -9216207509833298151L, 7255787845560601L, 4979630004130944538L, 8372905601354523L, 8718159232015134L, 2314600752877606175L, 5773418044061599007L, -9214508738883397857L, -4458638261687962593L, -3449814352702487521L, -2296876355152784609L, -711581798057907169L, 729746007211899935L, 3035739651817149217L, 4332807131194535201L, -8997830173266985183L, 3471200179311445025L, 8371184745222790700L, 12635778755360556L, -9210594418146597587L, -6328219186494597587L, -5175280089433264595L, -4022340992371933651L, -2869401895310602707L, 3544339710055669293L, 4697320589196539184L, -6831785603576588752L, 374079354926332464L, -6903580411852411855L, 14072863807092529L, 44960464983930164L, 47035626069200032L, 551697173526872488L, 4659011919676967592L, 60697079133533096L, 8140936899221663225L, 1439752180998003194L, 3097114227785799675L, 4682403287272208123L, 5114757647777350139L, 5835888843944604155L, -1081488443592306691L, 8574419376726211581L, 4755584598987963646L, -4395584707136365825L, -3242644509154097153L, 72019110510188543L, 2304L },
				new long[] { 16051770253902336L, 52355123068403807L, 385343143006307054L, 554231994561529557L, 698631131552876538L, 773786109985294781L, 829519336514063056L, 989961640927366044L, 1055265686685355652L, 1080880154382503591L, 1717862399015915772L, 2259997064238274524L, 2378499283582263230L, 2388633091424198919L, -352075240541642456L, 1157159078270860094L, 1735880461161533969L, 2314601843866147353L, 2820982902821691937L, 3399704436437297410L, 3978425608688513328L, 4557147201846524216L, 5135868584551137600L, 5714589967255750984L, 6293311349960364368L, 6872032732664977752L, 7450754115369591136L, 8029475498074204520L, 8608196880778817904L, 9186918263483431288L, -8681104427521506944L, -8102383044816893560L, -7523661662112280176L, -6944940279407666792L, -6366218896703093600L, -5787497513998440024L, -5208776131293826640L, -4630054748589213256L, -4051333365884599872L, -3472611983179986488L, -2893890600475373104L, -2315169217770759720L, -1736447835066146336L, -1157726452361532952L, -579005069656919568L, 71773907085621752L, -6196848632700403712L, -8790201835785767680L, -70134525232706557L, 4397758472092323846L, -3600138577766690807L, 4398556730620534281L, -4824591002540216053L, -8498710252260368884L, -4823734469526647538L, 6345849016320706062L, 6419841788790620178L, 8151442892479486751L, 1522505987378937632L, 5629825132028568609L, -938086849129386207L, 1374179596971150592L, 1952900979675763988L, 2531622362380377372L, 3110343616235971849L, 3689065127789604140L, 4267786510494217483L, 4846507893198830908L, 5425229275903444292L, 6003950658608057676L, 6582672041312671060L, 7161393424017284444L, 7740114806721897828L, 8318836189426511212L, 8897557572131124596L, -8970465118873813636L, -8391743736169200252L, -7813022353464586868L, -7234300970759973484L, -6655743415287898724L, -6076858205350746716L, -5498136822646133332L, -4919415439941519948L, -4340694057236906564L, -3761972674532293180L, -3183251291827679796L, -2604529909123066412L, -2025808526418453028L, -1447087143713839644L, -868365761009226260L, -289644378304612876L, 4107335637055503868L, 8001038390718259200L, -1221911416390654455L, -1221629937118910966L, -1221348457847167477L, 6417154537677481484L, 2958618728348962830L, -1650604377858097137L, -2802980491142623209L, 1873233679654539289L, 255L },
				new long[] { 1657606137850822656L, 2533283447439616L, 2815849329066016L, 360288026040992768L, 34903038846174208L, 576460898349090304L, 72067489644937472L, 11260098747826215L, 1080864086679358976L, 72075186226725120L, 12667473748820012L, 12947857585738240L, 13230423735795771L, 1125900024288512L, 13510883191040036L, 677235842114125881L, 785326657054837103L, 857385350621170415L, 929444044187503599L, 1031339085285166319L, 1089887435242868313L, 1720392963646820137L, 1860013142160971753L, -67523924886283815L, 16326648530009881L, 1801440112957986816L, 28587306451200L, 6557522583967760384L, 102258877661184L, 6473926528008205L, 288230376151743745L, 9007203550298114L, 288230380463456257L, 4398046511104L, 2815849278865664L, 288230384758423555L, 504403235591684096L, 844454997131265L, 434034439941523199L, 432358758551650560L, 1125900057903104L, 1125900057903104L, 74027919059517440L, -72054295385594112L, 2542071034871817L, 2533326330724353L, 848822977233152L, 3377901584711722L, 5349124069982266L, 2252899325314048L, 4504699138999296L, 3941749185577984L, 5630599045841920L, 5912074022552576L, 2815849278735360L, 6193548999263232L, 3660274208867328L, 72057679939961088L, 72057594105036818L, 504426248026521617L, -6830790599730003968L, 459367406808072211L, 749296760507467369L, 821356003838003823L, 893414697404337007L, 965473390970670191L, 1067368887341813103L, 1170952572138163929L, 1733912146433019977L, 1968101457392572441L, 280487118510937L, 1657369747144054785L, 17179869184L, 17179873025L, 17179872257L, 7318353706228993L, 1657606137849053440L, 0L }
			} );

			LexerState commentState = lexerStates.Add( "Comment" );
			commentState.Symbols.Add( "COMMENT_TEXT", "([^\\*\\r\\n]|(\\*[^\\)\\r\\n]))([^\\*\\r\\n]*(\\*[^\\)\\r\\n])?)*", (short)258, false, 6 );
			commentState.Symbols.Add( grammar.NewLineSymbol, false );
			commentState.Symbols.Add( grammar.WhitespaceSymbol, false );
			commentState.Symbols.Add( "COMMENT_END", "*)", (short)256, true, 7 );
			commentState.SetLexerStateData( new long[][]
			{
				new long[] { 1008851396742612992L, 1008851397061386240L, 3170533038861854720L, 792643430038634240L, 3072L },
				new long[1],
				new long[] { 504403158266085376L, 3659196172730371L, 1407404951076870L, 72339077722013958L, 2220498223616L, 3026420079169372160L, 288072130364160L, 144678142341022215L, 72057594038060288L, 11821953434255366L, 504405383058817027L, 568447545114626L, 72339094801219584L, 506092025389515264L, 1125899906843651L, 17179869184L, 360298969600885249L, 74027918908522496L, 432349962408306944L, 566248522317826L, 516L, 7700876361732L }
			} );

			LexerState specialSequenceState = lexerStates.Add( "SpecialSequence" );
			{
				var term = specialSequenceState.Symbols.Add( "SPEC_SEQ_CONTENT", "[^?\"\\r\\n]+", (short)3586, false, 25 );
				term.LanguageElementName = "PreprocessorDirectiveText";
				term.IsSignificant = false;
			}
			specialSequenceState.Symbols.Add( grammar.NewLineSymbol, false );
			specialSequenceState.Symbols.Add( grammar.WhitespaceSymbol, false );
			{
				var term = specialSequenceState.Symbols.Add( "DoubleQuote", "\"", (short)3584, false, 27 );
				term.LanguageElementName = "PreprocessorDirectiveText";
				term.IsSignificant = false;
			}
			{
				var term = specialSequenceState.Symbols.Add( "SPEC_SEQ_END", "?", (short)3584, true, 28 );
				term.LanguageElementName = "PreprocessorDirective";
				term.IsSignificant = false;
			}
			specialSequenceState.SetLexerStateData( new long[][]
			{
				new long[] { 1008842600649590272L, 792643430021865472L, 4611754188735515648L, 16776960L },
				new long[1],
				new long[] { 504403158266019840L, 3659191877763077L, 9570157800259589L, 1407404952453126L, 72339077654905090L, 2220498224128L, 281483583422464L, 562954281943557L, 216176081202315527L, 1801721325924910340L, 361695353663193344L, 5514738205184L, 17179875585L, 144396663052828672L, 4398214348800L, 17179869697L, 17179876097L, 7169L }
			} );

			LexerState specialSequenceStringState = lexerStates.Add( "SpecialSequenceString" );
			{
				var term = specialSequenceStringState.Symbols.Add( "StringLiteralContent", "[^\"\\r\\n]+", (short)3586, false, 26 );
				term.LanguageElementName = "PreprocessorDirectiveText";
				term.IsSignificant = false;
			}
			specialSequenceStringState.Symbols.Add( grammar.NewLineSymbol, true );
			specialSequenceStringState.Symbols.Add( grammar.TerminalSymbolFromName( "DoubleQuote" ), true );
			specialSequenceStringState.SetLexerStateData( new long[][]
			{
				new long[] { 792643430021858304L, 2522052075446078464L, 16776960L },
				new long[1],
				new long[] { 504403158265888768L, 3659187582795779L, 1125921383907332L, 72620548303094016L, 66304L, 1131397481758977L, 1873778920013299968L, 262144L, 2203318222852L, 144396663102900737L, 1945836514001027072L, 0L }
			} );

			grammar.TerminalSymbolFromName( "COMMENT_START" ).LexerStateToEnter = commentState;
			grammar.TerminalSymbolFromName( "DoubleQuote" ).LexerStateToEnter = specialSequenceStringState;
			grammar.TerminalSymbolFromName( "SPEC_SEQ_START" ).LexerStateToEnter = specialSequenceState;
		}

		private static void CreateNonTerminalSymbols( Grammar grammar )
		{
			NonTerminalSymbolCollection nonTerminalSymbols = grammar.NonTerminalSymbols;
			nonTerminalSymbols.Add( "Root", 30 );
			nonTerminalSymbols.Add( "NonTerminalSymbolDeclaration", 32 );
			nonTerminalSymbols.Add( "AlternationExpression", 33 );
			nonTerminalSymbols.Add( "ConcatenationExpression", 35 );
			nonTerminalSymbols.Add( "ExceptionExpression", 37 );
			nonTerminalSymbols.Add( "_exceptionPortion", 38 );
			nonTerminalSymbols.Add( "FactorExpression", 39 );
			nonTerminalSymbols.Add( "_primaryExpression", 40 );
			nonTerminalSymbols.Add( "SymbolReferenceExpression", 41 );
			nonTerminalSymbols.Add( "OptionalExpression", 42 );
			nonTerminalSymbols.Add( "RepetitionExpression", 43 );
			nonTerminalSymbols.Add( "GroupExpression", 44 );
			nonTerminalSymbols.Add( "EmptyExpression", 45 );
		}

		private static void CreateProductions( Grammar grammar )
		{
			grammar.AddProduction( 0, 30, new int[] { 31 } );
			grammar.AddProduction( 1, 31, new int[] {} );
			grammar.AddProduction( 2, 31, new int[] { 31, 32 } );
			grammar.AddProduction( 3, 32, new int[] { 23, 12, 33, 13 } );
			grammar.AddProduction( 4, 33, new int[] { 35, 34 } );
			grammar.AddProduction( 5, 34, new int[] {} );
			grammar.AddProduction( 6, 34, new int[] { 34, 18, 35 } );
			grammar.AddProduction( 7, 35, new int[] { 37, 36 } );
			grammar.AddProduction( 8, 36, new int[] {} );
			grammar.AddProduction( 9, 36, new int[] { 36, 10, 37 } );
			grammar.AddProduction( 10, 37, new int[] { 39 } );
			grammar.AddProduction( 11, 37, new int[] { 39, 38 } );
			grammar.AddProduction( 12, 38, new int[] { 22, 39 } );
			grammar.AddProduction( 13, 39, new int[] { 40 } );
			grammar.AddProduction( 14, 39, new int[] { 24, 21, 40 } );
			grammar.AddProduction( 15, 40, new int[] { 42 } );
			grammar.AddProduction( 16, 40, new int[] { 43 } );
			grammar.AddProduction( 17, 40, new int[] { 44 } );
			grammar.AddProduction( 18, 40, new int[] { 41 } );
			grammar.AddProduction( 19, 40, new int[] { 45 } );
			grammar.AddProduction( 20, 41, new int[] { 23 } );
			grammar.AddProduction( 21, 41, new int[] { 9 } );
			grammar.AddProduction( 22, 41, new int[] { 11 } );
			grammar.AddProduction( 23, 42, new int[] { 16, 33, 17 } );
			grammar.AddProduction( 24, 43, new int[] { 14, 33, 15 } );
			grammar.AddProduction( 25, 44, new int[] { 19, 33, 20 } );
			grammar.AddProduction( 26, 45, new int[] {} );
			grammar.AddProduction( 27, 46, new int[] { 30, 3 } );
		}

		private static void CreateSyntaxRules( Grammar grammar )
		{
			NonTerminalSymbolCollection nonTerminalSymbols = grammar.NonTerminalSymbols;
			nonTerminalSymbols[0].SetRuleData( new long[] { 
				-1098974558464L } );
			nonTerminalSymbols[1].SetRuleData( new long[] { 
				3380998641485056L, -281419091795709L } );
			nonTerminalSymbols[2].SetRuleData( new long[] { 
				217587854166131968L, -1098924228590L } );
			nonTerminalSymbols[3].SetRuleData( new long[] { 
				217587854199686400L, -1098890674166L } );
			nonTerminalSymbols[4].SetRuleData( new long[] { 
				2739039596095669504L, -256L } );
			nonTerminalSymbols[5].SetRuleData( new long[] { 
				10980822995895552L, -1L } );
			nonTerminalSymbols[6].SetRuleData( new long[] { 
				216199183362032896L, -281303110975467L } );
			nonTerminalSymbols[7].SetRuleData( new long[] { 
				12106723238282240L, 3243436332780891139L, -256L } );
			nonTerminalSymbols[8].SetRuleData( new long[] { 
				2536573711352832L, -16774397L } );
			nonTerminalSymbols[9].SetRuleData( new long[] { 
				9291973034968320L, -16772861L } );
			nonTerminalSymbols[10].SetRuleData( new long[] { 
				9291973001413888L, -16773373L } );
			nonTerminalSymbols[11].SetRuleData( new long[] { 
				9291973085299968L, -16772093L } );
			nonTerminalSymbols[12].SetRuleData( new long[] { 
				-65536L } );
		}

		/// <summary>
		/// [Internal Use Only]
		/// Returns a pre-built parse table for the current language and grammar.
		/// </summary>
		protected internal override ParseTable GetParseTable()
		{
			ParseTable result = this.Grammar.CachedParseTable;
			if ( result == null )
			{
				lock ( _syncLock )
				{
					result = this.Grammar.CachedParseTable;
					if ( result == null )
					{
						result = GetParseTableHelper();
						this.Grammar.CachedParseTable = result;
					}
				}
			}

			return result;
		}

		private ParseTable GetParseTableHelper()
		{
			long[][] encodedTableData = new long[42][];

			encodedTableData[0] = new long[] {
				144116317652254720L, 284773897470720L, 144149272970067998L, -72057478073810943L };
			encodedTableData[1] = new long[] {
				72620556876448512L, -280375012098048L };
			encodedTableData[2] = new long[] {
				361132408004675072L, 9007216484947712L, 72057594037928450L, -16711678L };
			encodedTableData[3] = new long[] {
				72620556878022144L, -279275500470272L };
			encodedTableData[4] = new long[] {
				844433520199424L, 144115188092764183L, -65024L };
			encodedTableData[5] = new long[] {
				72620595531350784L, -280375414751232L };
			encodedTableData[6] = new long[] {
				1658169126458622720L, 3940731328662272L, 5632798337536515L, 216198071233740819L, 2377908312719491084L, 649362921595863808L, 10977567091729664L, 4506898833345283L, 216218961820450857L, 3170550643230965774L, 1875467963097744128L, 1297050986501637120L, 4328527360L, -16646141L };
			encodedTableData[7] = new long[] {
				72620599827497728L, -278176391495680L };
			encodedTableData[8] = new long[] {
				3659196172404480L, 5629576844738575L, 283674570397955L, -1095216398336L };
			encodedTableData[9] = new long[] {
				2814775537436416L, 5066622596218893L, 144154770930860052L, -71776088996446207L };
			encodedTableData[10] = new long[] {
				2814775537567488L, 5066622596218893L, 216196971839553556L, 2207615680539L, -71776071799797248L };
			encodedTableData[11] = new long[] {
				2814779832731392L, 5066622596218893L, 1108103004180L, -4278186752L };
			encodedTableData[12] = new long[] {
				72620634187563776L, -280375230201856L };
			encodedTableData[13] = new long[] {
				2814779832862464L, 5066622596218893L, 1108103004180L, -4278186240L };
			encodedTableData[14] = new long[] {
				2814779832928000L, 5066622596218893L, 1108103004180L, -4278185984L };
			encodedTableData[15] = new long[] {
				2814779832993536L, 5066622596218893L, 1108103004180L, -4278185728L };
			encodedTableData[16] = new long[] {
				2814779833059072L, 5066622596218893L, 1108103004180L, -4278185472L };
			encodedTableData[17] = new long[] {
				2814779833124608L, 5066622596218893L, 1108103004180L, -4278185216L };
			encodedTableData[18] = new long[] {
				1658169126458622720L, 3940731328662272L, 5632798337536515L, 216198071233740819L, 2377933601486929932L, 649362921595863808L, 10977567091729664L, 4506898833345283L, 216218961820450857L, 3170550643230965774L, 1875467963097744128L, 1297055384548148224L, 4328527360L, -16711657L };
			encodedTableData[19] = new long[] {
				1658169126458622720L, 3940731328662272L, 5632798337536515L, 216198071233740819L, 2377934700998557708L, 649362921595863808L, 10977567091729664L, 4506898833345283L, 216218961820450857L, 3170550643230965774L, 1875467963097744128L, 1297053185524892672L, 4328527360L, -16711656L };
			encodedTableData[20] = new long[] {
				1658169126458622720L, 3940731328662272L, 5632798337536515L, 216198071233740819L, 2377935800510185484L, 649362921595863808L, 10977567091729664L, 4506898833345283L, 216218961820450857L, 3170550643230965774L, 1875467963097744128L, 1441171672135631872L, 4328527360L, -16711655L };
			encodedTableData[21] = new long[] {
				2814779833190144L, 5066622596218893L, 1108103004180L, -4278184960L };
			encodedTableData[22] = new long[] {
				2814779833255680L, 5066622596218893L, 1108103004180L, -4278184704L };
			encodedTableData[23] = new long[] {
				2814779833321216L, 5066622596218893L, 1108103004180L, -4278184448L };
			encodedTableData[24] = new long[] {
				844433520264960L, 216172782130692119L, -64512L };
			encodedTableData[25] = new long[] {
				3659191877371648L, 2378745114082213903L, 8623493632L, -280375364288508L };
			encodedTableData[26] = new long[] {
				506373526054372096L, 1224995591537296640L, 565149312225792L, 72067498232971264L };
			encodedTableData[27] = new long[] {
				2814775537633024L, 5066622596218893L, 792633534434115604L, -65024L };
			encodedTableData[28] = new long[] {
				1658169126458622720L, 3940731328662272L, 5632798337536515L, 216198071233740819L, 2810284663272636428L, 1153766101336392448L, 11822004906764544L, 4225423906967043L, 504452636574154796L, 3659217647304730L, 5629576844738575L, 72070788177461506L };
			encodedTableData[29] = new long[] {
				1658169126458622720L, 3940731328662272L, 5632798337536515L, 216198071234002963L, 2954378960628613156L, 1009650921850602240L, 12384963450120960L, 7326046730850563L, 4222180485890055L, 6192535388160017L, 144130581238644994L };
			encodedTableData[30] = new long[] {
				72620617008218880L, -279275567579136L };
			encodedTableData[31] = new long[] {
				72620608418349824L, -279275550801920L };
			encodedTableData[32] = new long[] {
				72620629893251840L, -279275534024704L };
			encodedTableData[33] = new long[] {
				1658169126458622720L, 3940731328662272L, 5632798337536515L, 216198071233740819L, 2522059784679063564L, 721420524223791872L, 11259046363408128L, 3662473919991811L, 216220061348855850L, 3242610436292214799L, 2814779833583360L, 5066622596218893L, 1108103004180L, -4261411328L };
			encodedTableData[34] = new long[] {
				1658169126458622720L, 3940731328662272L, 5632798337536515L, 216198071233740819L, 2666176072266547212L, 793478126851719936L, 11540542814955520L, 3943948913478915L, 216221160877260843L, 504431775635537937L, 1224995591537297920L, 144139377667215872L, -71494605429800959L };
			encodedTableData[35] = new long[] {
				2814775537698560L, 5066622596218893L, 864691128472043540L, -65024L };
			encodedTableData[36] = new long[] {
				2814779832796928L, 5066622596218893L, 1108103004180L, -4244632064L };
			encodedTableData[37] = new long[] {
				2814779833386752L, 5066622596218893L, 1108103004180L, -4244629760L };
			encodedTableData[38] = new long[] {
				2814779833452288L, 5066622596218893L, 1108103004180L, -4244629504L };
			encodedTableData[39] = new long[] {
				2814779833517824L, 5066622596218893L, 1108103004180L, -4244629248L };
			encodedTableData[40] = new long[] {
				3659196172470016L, 5629576844738575L, 216179379183550722L };
			encodedTableData[41] = new long[] {
				2814775537501952L, 5066622596218893L, 648518346358259732L, -64768L };
			return ParseTable.Decode( encodedTableData, null );
		}

		private static void InitializeGrammarProperties( Grammar grammar )
		{
			grammar.Name = "Infragistics EBNF Language";
			grammar.WhitespacePattern = "[ \\t]+";
			grammar.SetStartSymbolResolvedId( 46 );
		}
#endif // !NO_IG_PARSERLIB

		#endregion // Methods

		#region Properties

		#region Public Properties

		#region Static

#if !NO_IG_PARSERLIB

		private static Grammar GrammarInstance
		{
			get
			{
				if ( _grammarInstance == null )
				{
					lock ( _syncLock )
					{
						if ( _grammarInstance == null )
						{
							var result = new Grammar();

							InitializeGrammarProperties( result );
							CreateLexerStates( result );
							CreateNonTerminalSymbols( result );
							CreateProductions( result );
							CreateSyntaxRules( result );

							result.StartSymbol = result.NonTerminalSymbols[ "Root" ];
							_grammarInstance = result;
						}
					}
				}

				return _grammarInstance;
			}
		}

		/// <summary>
		/// Returns the singleton instance of this language.
		/// </summary>
		public static EBNFLanguage Instance
		{
			get 
			{
				if ( _instance == null )
				{
					lock ( _syncLock )
					{
						if ( _instance == null )
							_instance = new EBNFLanguage();
					}
				}

				return _instance; 
			}
		}
#endif // !NO_IG_PARSERLIB


		#endregion // Static

		#region Nested Types
#if !NO_IG_PARSERLIB

		/// <summary>
		/// Contains constants which denote grammar element names.
		/// </summary>
		public static class SymbolNames
		{
			#region Constants
			#region Symbols

			/// <summary>
			/// Value: AlternationExpression
			/// </summary>
			public const string AlternationExpression = "AlternationExpression";

			/// <summary>
			/// Pattern: *
			/// </summary>
			public const string AsteriskToken = "AsteriskToken";

			/// <summary>
			/// Pattern: \||\!|/
			/// </summary>
			public const string BarToken = "BarToken";

			/// <summary>
			/// Pattern: }|:\)
			/// </summary>
			public const string CloseBraceToken = "CloseBraceToken";

			/// <summary>
			/// Pattern: \]|/\)
			/// </summary>
			public const string CloseBracketToken = "CloseBracketToken";

			/// <summary>
			/// Pattern: )
			/// </summary>
			public const string CloseParenToken = "CloseParenToken";

			/// <summary>
			/// Pattern: ,
			/// </summary>
			public const string CommaToken = "CommaToken";

			/// <summary>
			/// Pattern: *)
			/// </summary>
			public const string COMMENT_END = "COMMENT_END";

			/// <summary>
			/// Pattern: (*
			/// </summary>
			public const string COMMENT_START = "COMMENT_START";

			/// <summary>
			/// Pattern: ([^\*\r\n]|(\*[^\)\r\n]))([^\*\r\n]*(\*[^\)\r\n])?)*
			/// </summary>
			public const string COMMENT_TEXT = "COMMENT_TEXT";

			/// <summary>
			/// Value: ConcatenationExpression
			/// </summary>
			public const string ConcatenationExpression = "ConcatenationExpression";

			/// <summary>
			/// Pattern: $
			/// </summary>
			public const string DollarSignToken = "DollarSignToken";

			/// <summary>
			/// Pattern: "
			/// </summary>
			public const string DoubleQuote = "DoubleQuote";

			/// <summary>
			/// Value: EmptyExpression
			/// </summary>
			public const string EmptyExpression = "EmptyExpression";

			/// <summary>
			/// Value: EndOfStreamToken
			/// </summary>
			public const string EndOfStreamToken = "EndOfStreamToken";

			/// <summary>
			/// Pattern: =
			/// </summary>
			public const string EqualsToken = "EqualsToken";

			/// <summary>
			/// Value: ExceptionExpression
			/// </summary>
			public const string ExceptionExpression = "ExceptionExpression";

			/// <summary>
			/// Value: FactorExpression
			/// </summary>
			public const string FactorExpression = "FactorExpression";

			/// <summary>
			/// Value: GroupExpression
			/// </summary>
			public const string GroupExpression = "GroupExpression";

			/// <summary>
			/// Pattern: [_a-zA-Z\p{L}][_a-zA-Z\d\p{L}]*
			/// </summary>
			public const string IdentifierToken = "IdentifierToken";

			/// <summary>
			/// Pattern: -
			/// </summary>
			public const string MinusToken = "MinusToken";

			/// <summary>
			/// Value: NewLineToken
			/// </summary>
			public const string NewLineToken = "NewLineToken";

			/// <summary>
			/// Value: NonTerminalSymbolDeclaration
			/// </summary>
			public const string NonTerminalSymbolDeclaration = "NonTerminalSymbolDeclaration";

			/// <summary>
			/// Pattern: \d+
			/// </summary>
			public const string NumericLiteralToken = "NumericLiteralToken";

			/// <summary>
			/// Pattern: {|\(:
			/// </summary>
			public const string OpenBraceToken = "OpenBraceToken";

			/// <summary>
			/// Pattern: \[|\(/
			/// </summary>
			public const string OpenBracketToken = "OpenBracketToken";

			/// <summary>
			/// Pattern: (
			/// </summary>
			public const string OpenParenToken = "OpenParenToken";

			/// <summary>
			/// Value: OptionalExpression
			/// </summary>
			public const string OptionalExpression = "OptionalExpression";

			/// <summary>
			/// Value: RepetitionExpression
			/// </summary>
			public const string RepetitionExpression = "RepetitionExpression";

			/// <summary>
			/// Value: Root
			/// </summary>
			public const string Root = "Root";

			/// <summary>
			/// Pattern: ;|\.
			/// </summary>
			public const string SemicolonToken = "SemicolonToken";

			/// <summary>
			/// Pattern: [^?\"\r\n]+
			/// Language Element: PreprocessorDirectiveText
			/// </summary>
			public const string SPEC_SEQ_CONTENT = "SPEC_SEQ_CONTENT";

			/// <summary>
			/// Pattern: ?
			/// Language Element: PreprocessorDirective
			/// </summary>
			public const string SPEC_SEQ_END = "SPEC_SEQ_END";

			/// <summary>
			/// Pattern: ?
			/// Language Element: PreprocessorDirective
			/// </summary>
			public const string SPEC_SEQ_START = "SPEC_SEQ_START";

			/// <summary>
			/// Pattern: [^\"\r\n]+
			/// Language Element: PreprocessorDirectiveText
			/// </summary>
			public const string StringLiteralContent = "StringLiteralContent";

			/// <summary>
			/// Pattern: ("[^"\r\n]*"?)|('[^'\r\n]*'?)
			/// </summary>
			public const string StringLiteralToken = "StringLiteralToken";

			/// <summary>
			/// Value: SymbolReferenceExpression
			/// </summary>
			public const string SymbolReferenceExpression = "SymbolReferenceExpression";

			/// <summary>
			/// Value: UnrecognizedToken
			/// </summary>
			public const string UnrecognizedToken = "UnrecognizedToken";

			/// <summary>
			/// Value: WhitespaceToken
			/// </summary>
			public const string WhitespaceToken = "WhitespaceToken";
			#endregion Symbols
			#endregion Constants
		}
#endif // !NO_IG_PARSERLIB


		#endregion // Nested Types

		#endregion // Public Properties

		#endregion // Properties
	}
}
